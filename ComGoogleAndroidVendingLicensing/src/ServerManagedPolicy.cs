/*
 * Wraps the Java ServerManagedPolicy so managed code can create it, query its retry and validity
 * values, ask whether access is allowed and pass it server responses. A managed subclass can also
 * override those methods. Calls from C# go out through lazily cached JNI method IDs. Calls from
 * Java into an overriding subclass come back through the static n_ callbacks, whose delegates the
 * runtime gets from the handler methods named in each Register attribute. Each outgoing call
 * chooses virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {
	[global::Android.Runtime.Register ("com/google/android/vending/licensing/ServerManagedPolicy", DoNotGenerateAcw=true)]
	public class ServerManagedPolicy : global::Java.Lang.Object, global::Com.Google.Android.Vending.Licensing.IPolicy {

		/// <summary>
		/// Cache for the resolved Java class. class_ref passes it by ref, so every method ID below
		/// is looked up against the same class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/vending/licensing/ServerManagedPolicy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every outgoing call to tell an exact ServerManagedPolicy from
		/// a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ServerManagedPolicy); }
		}

		/// <summary>
		/// Used when a peer is built around an existing Java handle, such as the this pointer
		/// arriving in the n_ callbacks.
		/// </summary>
		protected ServerManagedPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Obfuscator_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ServerManagedPolicy']/constructor[@name='ServerManagedPolicy' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.vending.licensing.Obfuscator']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/vending/licensing/Obfuscator;)V", "")]
		public unsafe ServerManagedPolicy (global::Android.Content.Context p0, global::Com.Google.Android.Vending.Licensing.IObfuscator p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists for this peer, so constructing
			// another would leave two Java objects for one managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is created through its own Java counterpart type, with the
				// Context and the second argument passed as JValue object references in
				// constructor order.
				if (GetType () != typeof (ServerManagedPolicy)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/vending/licensing/Obfuscator;)V",
								new JValue (p0),
								new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// For the exact type, the two-argument Java constructor ID is cached once, and
				// NewObject's local reference is handed to the peer.
				if (id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Obfuscator_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Obfuscator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/vending/licensing/Obfuscator;)V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Obfuscator_, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);

			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to getMaxRetries. It is created on first request and held in a
		/// static field, so one instance serves every registration.
		/// </summary>
		static Delegate cb_getMaxRetries;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on MaxRetries. The runtime calls it when binding
		/// Java's getMaxRetries to managed code for a subclass.
		/// </summary>
		static Delegate GetGetMaxRetriesHandler ()
		{
			if (cb_getMaxRetries == null)
				cb_getMaxRetries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxRetries);
			return cb_getMaxRetries;
		}

		/// <summary>
		/// Runs when Java calls getMaxRetries. The Java this handle is wrapped with DoNotTransfer
		/// because JNI still owns it, and the virtual property is read so a managed override takes
		/// effect.
		/// </summary>
		static long n_GetMaxRetries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxRetries;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxRetries;
		public virtual unsafe long MaxRetries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ServerManagedPolicy']/method[@name='getMaxRetries' and count(parameter)=0]"
			[Register ("getMaxRetries", "()J", "GetGetMaxRetriesHandler")]
			get {
				// "()J" is the JNI signature for a method with no parameters that returns a Java
				// long.
				if (id_getMaxRetries == IntPtr.Zero)
					id_getMaxRetries = JNIEnv.GetMethodID (class_ref, "getMaxRetries", "()J");
				// For the exact type, a normal virtual Java call is made. For a managed subclass,
				// the nonvirtual call runs the Java base implementation directly, so a managed
				// override that calls base does not loop back into itself through Java dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getMaxRetries);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getMaxRetries);
			}
		}

		static Delegate cb_getRetryCount;
#pragma warning disable 0169
		/// <summary>
		/// Same handler pattern as GetGetMaxRetriesHandler, bound to Java's getRetryCount.
		/// </summary>
		static Delegate GetGetRetryCountHandler ()
		{
			if (cb_getRetryCount == null)
				cb_getRetryCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRetryCount);
			return cb_getRetryCount;
		}

		static long n_GetRetryCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetryCount;
		}
#pragma warning restore 0169

		static IntPtr id_getRetryCount;
		public virtual unsafe long RetryCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ServerManagedPolicy']/method[@name='getRetryCount' and count(parameter)=0]"
			[Register ("getRetryCount", "()J", "GetGetRetryCountHandler")]
			get {
				// Same lazy ID lookup and dispatch choice as MaxRetries, applied to getRetryCount.
				if (id_getRetryCount == IntPtr.Zero)
					id_getRetryCount = JNIEnv.GetMethodID (class_ref, "getRetryCount", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getRetryCount);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getRetryCount);
			}
		}

		static Delegate cb_getRetryUntil;
#pragma warning disable 0169
		static Delegate GetGetRetryUntilHandler ()
		{
			if (cb_getRetryUntil == null)
				cb_getRetryUntil = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRetryUntil);
			return cb_getRetryUntil;
		}

		/// <summary>
		/// Java-to-managed entry for getRetryUntil, reading the virtual property so an override in
		/// a subclass is what Java sees.
		/// </summary>
		static long n_GetRetryUntil (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetryUntil;
		}
#pragma warning restore 0169

		static IntPtr id_getRetryUntil;
		public virtual unsafe long RetryUntil {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ServerManagedPolicy']/method[@name='getRetryUntil' and count(parameter)=0]"
			[Register ("getRetryUntil", "()J", "GetGetRetryUntilHandler")]
			get {
				// Same caching and virtual-versus-nonvirtual choice as the other long getters, for
				// getRetryUntil.
				if (id_getRetryUntil == IntPtr.Zero)
					id_getRetryUntil = JNIEnv.GetMethodID (class_ref, "getRetryUntil", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getRetryUntil);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getRetryUntil);
			}
		}

		static Delegate cb_getValidityTimestamp;
#pragma warning disable 0169
		static Delegate GetGetValidityTimestampHandler ()
		{
			if (cb_getValidityTimestamp == null)
				cb_getValidityTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetValidityTimestamp);
			return cb_getValidityTimestamp;
		}

		/// <summary>
		/// Java-to-managed entry for getValidityTimestamp. Like the other callbacks, it does not
		/// take ownership of the this handle.
		/// </summary>
		static long n_GetValidityTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidityTimestamp;
		}
#pragma warning restore 0169

		static IntPtr id_getValidityTimestamp;
		public virtual unsafe long ValidityTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ServerManagedPolicy']/method[@name='getValidityTimestamp' and count(parameter)=0]"
			[Register ("getValidityTimestamp", "()J", "GetGetValidityTimestampHandler")]
			get {
				if (id_getValidityTimestamp == IntPtr.Zero)
					id_getValidityTimestamp = JNIEnv.GetMethodID (class_ref, "getValidityTimestamp", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getValidityTimestamp);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getValidityTimestamp);
			}
		}

		static Delegate cb_allowAccess;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type returns bool to match the Java boolean result of allowAccess.
		/// </summary>
		static Delegate GetAllowAccessHandler ()
		{
			if (cb_allowAccess == null)
				cb_allowAccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AllowAccess);
			return cb_allowAccess;
		}

		static bool n_AllowAccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowAccess ();
		}
#pragma warning restore 0169

		static IntPtr id_allowAccess;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ServerManagedPolicy']/method[@name='allowAccess' and count(parameter)=0]"
		[Register ("allowAccess", "()Z", "GetAllowAccessHandler")]
		public virtual unsafe bool AllowAccess ()
		{
			// "()Z" marks a method with no parameters that returns a Java boolean.
			if (id_allowAccess == IntPtr.Zero)
				id_allowAccess = JNIEnv.GetMethodID (class_ref, "allowAccess", "()Z");
			// Dispatch follows the same rule as MaxRetries, so a subclass calling base reaches the
			// Java implementation.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_allowAccess);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_allowAccess);
		}

		/// <summary>
		/// Callback delegate for processServerResponse, typed as an Action because the Java method
		/// returns void. Its int and IntPtr parameters carry the code and the ResponseData handle.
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
		/// Both the Java this and the response handle are wrapped without ownership transfer, so
		/// the managed override receives a ResponseData peer instead of a raw pointer.
		/// </summary>
		static void n_ProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ServerManagedPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Vending.Licensing.ResponseData p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ResponseData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServerResponse (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ServerManagedPolicy']/method[@name='processServerResponse' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.vending.licensing.ResponseData']]"
		[Register ("processServerResponse", "(ILcom/google/android/vending/licensing/ResponseData;)V", "GetProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_Handler")]
		public virtual unsafe void ProcessServerResponse (int p0, global::Com.Google.Android.Vending.Licensing.ResponseData p1)
		{
			// The signature "(ILcom/google/android/vending/licensing/ResponseData;)V" means an
			// int, a ResponseData and a void result, which must match the Java method exactly for
			// the lookup to succeed.
			if (id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ == IntPtr.Zero)
				id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ = JNIEnv.GetMethodID (class_ref, "processServerResponse", "(ILcom/google/android/vending/licensing/ResponseData;)V");
			// JValue(p1) passes the Java handle behind the ResponseData peer. The
			// virtual-versus-nonvirtual choice is the same as for the getters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Copies the Policy interface's int fields as C# constants. Because they are const, their
		/// values are compiled into each calling assembly rather than read from Java at run time.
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
