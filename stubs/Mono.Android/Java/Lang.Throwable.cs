// Stand-in for Xamarin.Android's Mono.Android: java.lang.Throwable and the exceptions the runtime
// itself raises. A Java-side throw is wrapped by the bound Throwable of its class.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IDisposable
	{
		IntPtr handle;
		object javaSide;

		public Throwable () { handle = JavaVM.SelfHandle (this); }
		public Throwable (string message) : base (message) { handle = JavaVM.SelfHandle (this); }
		public Throwable (string message, Throwable cause) : base (message, cause) { handle = JavaVM.SelfHandle (this); }

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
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
		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			javaSide = JavaVM.Get (value);
			if (javaSide != this)
				JavaVM.RegisterPeer (javaSide, this);
			if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
				JavaVM.Release (value);
		}

		/// <summary>The Java-side exception this one wraps, if any.</summary>
		public System.Exception JavaException => javaSide as System.Exception;

		public override string Message => JavaException != null && !ReferenceEquals (JavaException, this) ? JavaException.Message : base.Message;

		public virtual Throwable Cause => InnerException as Throwable;

		public static Throwable FromException (System.Exception e)
		{
			if (e is Throwable t)
				return t;
			// Wraps a non-Java exception as a Java.Lang.Exception, unlike Xamarin.Android, which
			// wraps it in a JavaProxyThrowable.
			var wrapped = new Exception (IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
			wrapped.SetHandle (JavaVM.NewRef (e), JniHandleOwnership.TransferLocalRef);
			return wrapped;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JavaVM.GetObject (handle, transfer, typeof (T));
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Empty, so disposing releases nothing and Handle keeps its value, unlike Xamarin.Android,
		/// which deletes the reference and sets Handle to IntPtr.Zero.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/CloneNotSupportedException", DoNotGenerateAcw = true)]
	public class CloneNotSupportedException : Exception
	{
		public CloneNotSupportedException (string message) : base (message) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException
	{
		public NullPointerException (string message) : base (message) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable
	{
		public Error (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public class NoSuchMethodError : Error
	{
		public NoSuchMethodError (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public class NoSuchFieldError : Error
	{
		public NoSuchFieldError (string message) : base (message) { }
	}

	[Register ("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
	public class NoClassDefFoundError : Error
	{
		public NoClassDefFoundError (string message) : base (message) { }
	}
}
