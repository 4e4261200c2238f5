/*
 * Wraps the Java LicenseChecker so managed code can build one from a Context, an IPolicy and a
 * string, start a check with CheckAccess and shut it down with OnDestroy. The Java class reference
 * and the method IDs are cached in static fields on first use. Calls leave managed code through
 * JNI, virtually when the object is exactly LicenseChecker and non-virtually for subclasses. The
 * n_ methods bring Java calls back into managed overrides. CheckAccess passes its callback object
 * to Java by the callback's handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='LicenseChecker']"
	[global::Android.Runtime.Register ("com/google/android/vending/licensing/LicenseChecker", DoNotGenerateAcw=true)]
	public class LicenseChecker : global::Java.Lang.Object {

		/// <summary>
		/// Global class reference, filled on the first class_ref read and shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/vending/licensing/LicenseChecker", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LicenseChecker); }
		}

		/// <summary>
		/// Adopts an existing Java LicenseChecker; transfer decides whether the wrapper owns the
		/// reference.
		/// </summary>
		protected LicenseChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Policy_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='LicenseChecker']/constructor[@name='LicenseChecker' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.vending.licensing.Policy'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/vending/licensing/Policy;Ljava/lang/String;)V", "")]
		public unsafe LicenseChecker (global::Android.Content.Context p0, global::Com.Google.Android.Vending.Licensing.IPolicy p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// constructed.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a new local reference; the Context and the policy are
			// Java-backed objects passed by their existing handles.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// A managed subclass gets its Java peer built from its own Java class through
				// CreateInstance, so Java can reach its overrides.
				if (GetType () != typeof (LicenseChecker)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/vending/licensing/Policy;Ljava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Constructor method ID, resolved once and reused for all later instances.
				if (id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Policy_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Policy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/vending/licensing/Policy;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Policy_Ljava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static Delegate cb_checkAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_;
#pragma warning disable 0169
		static Delegate GetCheckAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_Handler ()
		{
			if (cb_checkAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_ == null)
				cb_checkAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_);
			return cb_checkAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_;
		}

		/// <summary>
		/// Entry point when Java calls checkAccess on the peer of a managed subclass.
		/// </summary>
		static void n_CheckAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Vending.Licensing.LicenseChecker __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.LicenseChecker> (native__this, JniHandleOwnership.DoNotTransfer);
			// The callback handle is wrapped without taking ownership; the JNI caller keeps the
			// reference.
			global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback p0 = (global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback)global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CheckAccess (p0);
		}
#pragma warning restore 0169

		static IntPtr id_checkAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='LicenseChecker']/method[@name='checkAccess' and count(parameter)=1 and parameter[1][@type='com.google.android.vending.licensing.LicenseCheckerCallback']]"
		[Register ("checkAccess", "(Lcom/google/android/vending/licensing/LicenseCheckerCallback;)V", "GetCheckAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_Handler")]
		public virtual unsafe void CheckAccess (global::Com.Google.Android.Vending.Licensing.ILicenseCheckerCallback p0)
		{
			if (id_checkAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_ == IntPtr.Zero)
				id_checkAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_ = JNIEnv.GetMethodID (class_ref, "checkAccess", "(Lcom/google/android/vending/licensing/LicenseCheckerCallback;)V");
			// On an exact LicenseChecker a virtual call is used. A subclass would loop through its
			// own Java override back into managed code, so it calls the base Java method
			// non-virtually instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_checkAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_checkAccess_Lcom_google_android_vending_licensing_LicenseCheckerCallback_, new JValue (p0));
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Java entry point that runs the managed OnDestroy, including any override in a subclass.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.LicenseChecker __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.LicenseChecker> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='LicenseChecker']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// Same dispatch rule as CheckAccess.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_onDestroy);
		}
	}
}
