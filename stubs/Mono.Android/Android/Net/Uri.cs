// Stand-in for Xamarin.Android's Mono.Android: android.net.Uri as the UPnP binding names it (the
// Android framework stand-in adds its members in other parts of this class).
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object
	{
	}
}
