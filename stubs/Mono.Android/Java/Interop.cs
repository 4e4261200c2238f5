// Stand-in for Xamarin.Android's Mono.Android: Java.Interop helpers bound code calls.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaObjectExtensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult r)
				return r;
			return (TResult) JavaVM.GetObject (instance.Handle, JniHandleOwnership.DoNotTransfer, typeof (TResult));
		}

		public static JavaList<T> ToInteroperableCollection<T> (this IList<T> instance)
		{
			return instance == null ? null : instance as JavaList<T> ?? new JavaList<T> (instance);
		}

		public static JavaList ToInteroperableCollection (this System.Collections.IList instance)
		{
			return instance == null ? null : instance as JavaList ?? new JavaList (instance);
		}
	}
}
