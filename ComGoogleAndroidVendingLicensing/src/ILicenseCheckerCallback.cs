/*
 * Declares the managed form of the Java LicenseCheckerCallback interface, whose three methods each
 * take one int, plus an invoker that lets managed code call any Java object implementing it. The
 * invoker checks the object's type when it wraps it, and holds a global reference to the object's
 * concrete Java class. It looks up each method ID on that class the first time the method is
 * called. Calls go out through CallVoidMethod. The n_ methods bring Java calls into a managed
 * implementation, found through the handler names in the interface's Register attributes.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {

	[Register ("com/google/android/vending/licensing/LicenseCheckerCallback", "", "Com.Google.Android.Vending.Licensing.ILicenseCheckerCallbackInvoker")]
	public partial interface ILicenseCheckerCallback : IJavaObject {

		/// <summary>
		/// The connector names a handler method on ILicenseCheckerCallbackInvoker in this assembly,
		/// which supplies the callback delegate when a managed class implements this method.
		/// </summary>
		[Register ("allow", "(I)V", "GetAllow_IHandler:Com.Google.Android.Vending.Licensing.ILicenseCheckerCallbackInvoker, ComGoogleAndroidVendingLicensing")]
		void Allow (int p0);

		[Register ("applicationError", "(I)V", "GetApplicationError_IHandler:Com.Google.Android.Vending.Licensing.ILicenseCheckerCallbackInvoker, ComGoogleAndroidVendingLicensing")]
		void ApplicationError (int p0);

		[Register ("dontAllow", "(I)V", "GetDontAllow_IHandler:Com.Google.Android.Vending.Licensing.ILicenseCheckerCallbackInvoker, ComGoogleAndroidVendingLicensing")]
		void DontAllow (int p0);
	}

	[global::Android.Runtime.Register ("com/google/android/vending/licensing/LicenseCheckerCallback", DoNotGenerateAcw=true)]
	internal class ILicenseCheckerCallbackInvoker : global::Java.Lang.Object, ILicenseCheckerCallback {

		/// <summary>
		/// Static reference to the interface class, used only to check incoming handles in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/vending/licensing/LicenseCheckerCallback");
		IntPtr class_ref;

		public static ILicenseCheckerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILicenseCheckerCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so an object that does not implement the
			// interface fails with InvalidCastException before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.vending.licensing.LicenseCheckerCallback"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal; zeroing it keeps a second
		/// Dispose from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILicenseCheckerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method IDs come from the object's actual class. The local reference from
			// GetObjectClass is promoted to a global one so it outlives this call, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILicenseCheckerCallbackInvoker); }
		}

		static Delegate cb_allow_I;
#pragma warning disable 0169
		static Delegate GetAllow_IHandler ()
		{
			if (cb_allow_I == null)
				cb_allow_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Allow_I);
			return cb_allow_I;
		}

		/// <summary>
		/// Called from Java with the receiver handle; the managed implementation behind it receives
		/// the int unchanged.
		/// </summary>
		static void n_Allow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Allow (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance rather than static, because each invoker may wrap a different implementing
		/// class with its own method IDs.
		/// </summary>
		IntPtr id_allow_I;
		public unsafe void Allow (int p0)
		{
			if (id_allow_I == IntPtr.Zero)
				id_allow_I = JNIEnv.GetMethodID (class_ref, "allow", "(I)V");
			// Always a virtual call, so the Java object's own implementation runs.
			JNIEnv.CallVoidMethod (Handle, id_allow_I, new JValue (p0));
		}

		static Delegate cb_applicationError_I;
#pragma warning disable 0169
		static Delegate GetApplicationError_IHandler ()
		{
			if (cb_applicationError_I == null)
				cb_applicationError_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_ApplicationError_I);
			return cb_applicationError_I;
		}

		static void n_ApplicationError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ApplicationError (p0);
		}
#pragma warning restore 0169

		IntPtr id_applicationError_I;
		public unsafe void ApplicationError (int p0)
		{
			if (id_applicationError_I == IntPtr.Zero)
				id_applicationError_I = JNIEnv.GetMethodID (class_ref, "applicationError", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_applicationError_I, new JValue (p0));
		}

		static Delegate cb_dontAllow_I;
#pragma warning disable 0169
		static Delegate GetDontAllow_IHandler ()
		{
			if (cb_dontAllow_I == null)
				cb_dontAllow_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DontAllow_I);
			return cb_dontAllow_I;
		}

		static void n_DontAllow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.DontAllow (p0);
		}
#pragma warning restore 0169

		IntPtr id_dontAllow_I;
		public unsafe void DontAllow (int p0)
		{
			if (id_dontAllow_I == IntPtr.Zero)
				id_dontAllow_I = JNIEnv.GetMethodID (class_ref, "dontAllow", "(I)V");
			JNIEnv.CallVoidMethod (Handle, id_dontAllow_I, new JValue (p0));
		}
	}
}
