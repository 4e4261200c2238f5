// Stand-in for Xamarin.Android's Mono.Android: android.content.Context as the licensing binding
// names it (the Android framework stand-in adds its members in other parts of this class).
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
