// Stand-in for Xamarin.Android's Mono.Android: java.lang.Enum and java.lang.Runnable.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public string Name ()
		{
			// Follows any ToString override, unlike Java's name(), which ignores it.
			return ToString ();
		}
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
		void Run ();
	}
}
