// Stand-in for Xamarin.Android's Mono.Android: android.util.SparseArray as the UPnP binding names it
// (the Android framework stand-in adds its members in other parts of this class).
using Android.Runtime;

namespace Android.Util
{
	[Register ("android/util/SparseArray", DoNotGenerateAcw = true)]
	public partial class SparseArray : Java.Lang.Object
	{
	}
}
