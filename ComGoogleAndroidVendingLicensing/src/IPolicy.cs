/*
 * Declares the managed form of the Java Policy interface, where AllowAccess returns a bool and
 * ProcessServerResponse takes an int and a ResponseData. It adds an invoker for calling these
 * methods on any Java object implementing the interface. The invoker validates the handle's type,
 * holds a global reference to the object's concrete class, and resolves each method ID on that
 * class at first use. The n_ methods turn incoming Java calls into calls on a managed
 * implementation, wrapping the ResponseData handle in its managed type on the way.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {

	[Register ("com/google/android/vending/licensing/Policy", "", "Com.Google.Android.Vending.Licensing.IPolicyInvoker")]
	public partial interface IPolicy : IJavaObject {

		[Register ("allowAccess", "()Z", "GetAllowAccessHandler:Com.Google.Android.Vending.Licensing.IPolicyInvoker, ComGoogleAndroidVendingLicensing")]
		bool AllowAccess ();

		/// <summary>
		/// The JNI signature fixes the argument order: an int, then a ResponseData object.
		/// </summary>
		[Register ("processServerResponse", "(ILcom/google/android/vending/licensing/ResponseData;)V", "GetProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_Handler:Com.Google.Android.Vending.Licensing.IPolicyInvoker, ComGoogleAndroidVendingLicensing")]
		void ProcessServerResponse (int p0, global::Com.Google.Android.Vending.Licensing.ResponseData p1);
	}

	[global::Android.Runtime.Register ("com/google/android/vending/licensing/Policy", DoNotGenerateAcw=true)]
	internal class IPolicyInvoker : global::Java.Lang.Object, IPolicy {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/vending/licensing/Policy");
		IntPtr class_ref;

		public static IPolicy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPolicy> (handle, transfer);
		}

		/// <summary>
		/// An object that is not a Policy throws InvalidCastException here, before the base
		/// constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.vending.licensing.Policy"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted once and zeroed, so a repeated disposal skips the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A global reference to the concrete class keeps the class loaded, so its method IDs
			// stay valid while this wrapper lives; the local reference is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPolicyInvoker); }
		}

		static Delegate cb_allowAccess;
#pragma warning disable 0169
		static Delegate GetAllowAccessHandler ()
		{
			if (cb_allowAccess == null)
				cb_allowAccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AllowAccess);
			return cb_allowAccess;
		}

		/// <summary>
		/// Java entry point that resolves the managed Policy for the receiver and returns its
		/// AllowAccess answer.
		/// </summary>
		static bool n_AllowAccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.IPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.IPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowAccess ();
		}
#pragma warning restore 0169

		IntPtr id_allowAccess;
		public unsafe bool AllowAccess ()
		{
			if (id_allowAccess == IntPtr.Zero)
				id_allowAccess = JNIEnv.GetMethodID (class_ref, "allowAccess", "()Z");
			// The JNI boolean comes back as a managed bool; no references are created, so nothing
			// needs freeing.
			return JNIEnv.CallBooleanMethod (Handle, id_allowAccess);
		}

		static Delegate cb_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_;
#pragma warning disable 0169
		static Delegate GetProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_Handler ()
		{
			if (cb_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ == null)
				cb_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_);
			return cb_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_;
		}

		static void n_ProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Vending.Licensing.IPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.IPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			// The ResponseData handle is wrapped without taking ownership, since the reference
			// belongs to the JNI caller.
			global::Com.Google.Android.Vending.Licensing.ResponseData p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ResponseData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServerResponse (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_;
		public unsafe void ProcessServerResponse (int p0, global::Com.Google.Android.Vending.Licensing.ResponseData p1)
		{
			if (id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ == IntPtr.Zero)
				id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ = JNIEnv.GetMethodID (class_ref, "processServerResponse", "(ILcom/google/android/vending/licensing/ResponseData;)V");
			// Both arguments go as JValues; the ResponseData is passed by its Java handle, so no
			// local reference is made or freed here.
			JNIEnv.CallVoidMethod (Handle, id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_, new JValue (p0), new JValue (p1));
		}
	}
}
