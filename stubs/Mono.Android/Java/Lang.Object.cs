// Stand-in for Xamarin.Android's Mono.Android: java.lang.Object and the peer rules. A bound class's
// instance wraps a Java-side object through its handle; the project's own objects are their own
// Java objects.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;
		object javaSide;

		public Object ()
		{
			handle = JavaVM.SelfHandle (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		internal IntPtr EnsureHandle ()
		{
			if (handle == IntPtr.Zero)
				handle = JavaVM.SelfHandle (this);
			return handle;
		}

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			javaSide = JavaVM.Get (value);
			if (javaSide != this)
				JavaVM.RegisterPeer (javaSide, this);
			if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
				JavaVM.Release (value);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaVM.GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaVM.GetObject (handle, transfer, typeof (T));
		}

		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			return JavaVM.GetObject (handle, transfer, type ?? typeof (Object));
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Empty, so disposing releases nothing and Handle keeps its value, unlike Xamarin.Android,
		/// where Dispose deletes the reference and Handle becomes IntPtr.Zero.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}

		/// <summary>java.lang.Object.clone: a class that is not Cloneable refuses.</summary>
		protected virtual Object Clone ()
		{
			throw new CloneNotSupportedException (GetType ().FullName);
		}

		public override string ToString ()
		{
			if (javaSide != null && !ReferenceEquals (javaSide, this))
				return javaSide.ToString ();
			return base.ToString ();
		}

		public override bool Equals (object obj)
		{
			if (javaSide != null && !ReferenceEquals (javaSide, this) && obj is IJavaObject o)
				return Equals (javaSide, JavaVM.ToJava (o));
			return base.Equals (obj);
		}

		public override int GetHashCode ()
		{
			if (javaSide != null && !ReferenceEquals (javaSide, this))
				return javaSide.GetHashCode ();
			return base.GetHashCode ();
		}
	}
}
