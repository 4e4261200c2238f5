/*
 * Wraps the Java StrictPolicy, an IPolicy with a no-argument constructor, exposing allowAccess and
 * processServerResponse to managed code. It also routes Java calls back to managed overrides.
 * Outgoing calls use lazily cached JNI method IDs and choose virtual or nonvirtual dispatch by
 * runtime type. Incoming calls arrive through the static n_ methods, whose delegates the runtime
 * gets from the handler names in the Register attributes.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {
	[global::Android.Runtime.Register ("com/google/android/vending/licensing/StrictPolicy", DoNotGenerateAcw=true)]
	public class StrictPolicy : global::Java.Lang.Object, global::Com.Google.Android.Vending.Licensing.IPolicy {

		/// <summary>
		/// Cache for the resolved StrictPolicy class, passed by ref through class_ref so the lookup
		/// runs once and is then reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/vending/licensing/StrictPolicy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each outgoing call to detect a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (StrictPolicy); }
		}

		/// <summary>
		/// Wraps an already existing Java StrictPolicy handle, as the n_ callbacks do, with
		/// transfer deciding whether the reference becomes owned.
		/// </summary>
		protected StrictPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='StrictPolicy']/constructor[@name='StrictPolicy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public StrictPolicy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the peer is already bound to a Java object, so one managed
			// instance never gets two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its own Java counterpart built by CreateInstance. The
				// exact type uses the cached <init> ID with NewObject below.
				if (GetType () != typeof (StrictPolicy)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to allowAccess. It is built once on first request and then
		/// reused from this static field.
		/// </summary>
		static Delegate cb_allowAccess;
#pragma warning disable 0169
		static Delegate GetAllowAccessHandler ()
		{
			if (cb_allowAccess == null)
				cb_allowAccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AllowAccess);
			return cb_allowAccess;
		}

		/// <summary>
		/// Runs when Java calls allowAccess. The this handle is wrapped with DoNotTransfer because
		/// JNI owns it, and the virtual method lets a managed override decide the result.
		/// </summary>
		static bool n_AllowAccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.StrictPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.StrictPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowAccess ();
		}
#pragma warning restore 0169

		static IntPtr id_allowAccess;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='StrictPolicy']/method[@name='allowAccess' and count(parameter)=0]"
		[Register ("allowAccess", "()Z", "GetAllowAccessHandler")]
		public virtual unsafe bool AllowAccess ()
		{
			// "()Z" is the JNI signature for a method with no parameters that returns a Java
			// boolean.
			if (id_allowAccess == IntPtr.Zero)
				id_allowAccess = JNIEnv.GetMethodID (class_ref, "allowAccess", "()Z");
			// For the exact type, a virtual Java call is made. For a subclass, the nonvirtual call
			// reaches the Java implementation, so an override calling base does not recurse
			// through Java back into itself.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_allowAccess);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_allowAccess);
		}

		/// <summary>
		/// Callback delegate for processServerResponse. It is an Action because the Java method
		/// returns void, with an int code and an IntPtr ResponseData handle.
		/// </summary>
		static Delegate cb_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_;
#pragma warning disable 0169
		static Delegate GetProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_Handler ()
		{
			if (cb_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ == null)
				cb_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_ProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_);
			return cb_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_;
		}

		/// <summary>
		/// Wraps both the this handle and the response handle without taking ownership, then hands
		/// the managed peers to the virtual method.
		/// </summary>
		static void n_ProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Vending.Licensing.StrictPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.StrictPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Vending.Licensing.ResponseData p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ResponseData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServerResponse (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='StrictPolicy']/method[@name='processServerResponse' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.vending.licensing.ResponseData']]"
		[Register ("processServerResponse", "(ILcom/google/android/vending/licensing/ResponseData;)V", "GetProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_Handler")]
		public virtual unsafe void ProcessServerResponse (int p0, global::Com.Google.Android.Vending.Licensing.ResponseData p1)
		{
			if (id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ == IntPtr.Zero)
				id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ = JNIEnv.GetMethodID (class_ref, "processServerResponse", "(ILcom/google/android/vending/licensing/ResponseData;)V");
			// JValue(p1) passes the Java handle of the ResponseData peer. Dispatch follows the
			// same exact-type rule as AllowAccess.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Same Policy constants as in ServerManagedPolicy. As const values they are fixed into
		/// callers when they are compiled.
		/// </summary>
		public static class InterfaceConsts {

			// The following are fields from: com.google.android.vending.licensing.Policy
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='Policy']/field[@name='LICENSED']"
			[Register ("LICENSED")]
			public const int Licensed = 256;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='Policy']/field[@name='NOT_LICENSED']"
			[Register ("NOT_LICENSED")]
			public const int NotLicensed = 561;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='Policy']/field[@name='RETRY']"
			[Register ("RETRY")]
			public const int Retry = 291;
		}
	}
}
