/*
 * Wraps a Java policy object so C# code can call it and C# subclasses can override it through JNI.
 * Calls from C# look up a Java method ID once, cache it in a static field and invoke it on the
 * Java instance held in Handle. Calls from Java go the other way: the runtime asks a Get*Handler
 * connector for a delegate, the delegate runs an n_* callback, and that callback finds the C#
 * wrapper and calls the virtual C# member. All instances share the static class reference, method
 * IDs and delegates. class_ref must resolve before any method ID lookup, and a constructor must
 * set Handle before any member is called.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java callable wrapper for this class, so
	/// the registered Java class itself serves as the peer; IPolicy is met by the Java methods
	/// reached below.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/vending/licensing/APKExpansionPolicy", DoNotGenerateAcw=true)]
	public class APKExpansionPolicy : Java.Lang.Object, IPolicy {
		
		/// <summary>
		/// Exposes the int constants registered under the Java names LICENSED, NOT_LICENSED and
		/// RETRY so callers can reach them from this class.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// These are C# consts, so their values are copied into calling code at build time and
			/// must be kept equal to the Java constants by hand.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("LICENSED")]
			public const int Licensed = 256;

			[global::Android.Runtime.RegisterAttribute ("NOT_LICENSED")]
			public const int NotLicensed = 561;

			[global::Android.Runtime.RegisterAttribute ("RETRY")]
			public const int Retry = 291;
		}

		/// <summary>
		/// Registered under Java field names, and like the constants above they are copied into
		/// callers at build time, so both sides must agree on 0 and 1.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("MAIN_FILE_URL_INDEX")]
		public const int MainFileUrlIndex = (int) 0;

		[global::Android.Runtime.RegisterAttribute ("PATCH_FILE_URL_INDEX")]
		public const int PatchFileUrlIndex = (int) 1;
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it and stays zero until then;
		/// the new modifier keeps this cache separate from any base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass with ref only searches while java_class_handle is zero and stores what
				// it finds, so later reads reuse it; every GetMethodID and NewObject call below
				// depends on this reference.
				return JNIEnv.FindClass ("com/google/android/vending/licensing/APKExpansionPolicy", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this wrapper's own Java class and C# type; each
		/// member compares GetType() with ThresholdType to choose between virtual and nonvirtual
		/// JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return typeof (APKExpansionPolicy);
			}
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance: javaReference is the JNI
		/// handle, and transfer says whether the wrapper takes over that reference or leaves it
		/// with the caller.
		/// </summary>
		protected APKExpansionPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the two-argument Java constructor; it stays zero until this exact
		/// type is first constructed directly.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Obfuscator_;
		/// <summary>
		/// Builds the Java peer from p0 and p1 and binds it to this wrapper; the base call starts
		/// with no handle, so the steps below decide how the Java object is made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/google/android/vending/licensing/Obfuscator;)V", "")]
		public APKExpansionPolicy (global::Android.Content.Context p0, IObfuscator p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and the runtime is
			// now running the C# constructor for it; making a second Java object here would orphan
			// the first.
			if (Handle != IntPtr.Zero)
				return;

		// For a C# subclass, CreateInstance builds an instance of the subclass's own Java peer
		// class with the same signature, so Java calls reach the subclass overrides;
		// TransferLocalRef hands the returned local reference to the wrapper.
		if (GetType () != typeof (APKExpansionPolicy)) {
				SetHandle (
					JNIEnv.CreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/vending/licensing/Obfuscator;)V", new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The constructor ID is looked up once and then reused; "<init>" is the JNI name for a
			// constructor, and the trailing V in the signature is its void return.
			if (id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Obfuscator_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Obfuscator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/vending/licensing/Obfuscator;)V");
			// NewObject builds a plain instance of the bound Java class, and SetHandle turns the
			// returned local reference into this wrapper's handle.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_vending_licensing_Obfuscator_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's getExpansionURLCount, kept in a static field so every instance
		/// shares it and later lookups reuse it.
		/// </summary>
		static Delegate cb_getExpansionURLCount;
#pragma warning disable 0169
		static Delegate GetGetExpansionURLCountHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetExpansionURLCount so that a managed
			// exception is raised on the Java side instead of escaping through the JNI frame.
			if (cb_getExpansionURLCount == null)
				cb_getExpansionURLCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExpansionURLCount);
			return cb_getExpansionURLCount;
		}

		/// <summary>
		/// Entry point for Java: jnienv is the calling thread's JNI environment and native__this
		/// the Java object whose method was invoked.
		/// </summary>
		static int n_GetExpansionURLCount (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds or creates the C# wrapper for the Java object; DoNotTransfer leaves
			// the reference with the JNI caller, which owns it for the duration of the call.
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property means a C# override supplies the value Java receives.
			return __this.ExpansionURLCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getExpansionURLCount, resolved on first use and zero until then.
		/// </summary>
		static IntPtr id_getExpansionURLCount;
		/// <summary>
		/// "()I" is the JNI signature for no arguments and an int result.
		/// </summary>
		public virtual int ExpansionURLCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='getExpansionURLCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExpansionURLCount", "()I", "GetGetExpansionURLCountHandler")]
			get {
				if (id_getExpansionURLCount == IntPtr.Zero)
					id_getExpansionURLCount = JNIEnv.GetMethodID (class_ref, "getExpansionURLCount", "()I");
			// For this exact type, CallIntMethod dispatches virtually in Java; for a C# subclass
			// the call is nonvirtual on ThresholdClass, so the Java base method runs and an
			// override that calls base does not bounce back through n_GetExpansionURLCount into
			// itself.
			if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getExpansionURLCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_getExpansionURLCount);
			}
		}

		/// <summary>
		/// Same connector pattern, typed Func&lt;IntPtr, IntPtr, long&gt; because the Java method
		/// returns a long.
		/// </summary>
		static Delegate cb_getMaxRetries;
#pragma warning disable 0169
		static Delegate GetGetMaxRetriesHandler ()
		{
			if (cb_getMaxRetries == null)
				cb_getMaxRetries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMaxRetries);
			return cb_getMaxRetries;
		}

		/// <summary>
		/// Routes a Java call of getMaxRetries to the virtual MaxRetries of the wrapper found for
		/// native__this.
		/// </summary>
		static long n_GetMaxRetries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxRetries;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxRetries;
		/// <summary>
		/// "()J" means no arguments and a Java long result, which maps directly to a C# long.
		/// </summary>
		public virtual long MaxRetries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='getMaxRetries' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaxRetries", "()J", "GetGetMaxRetriesHandler")]
			get {
				if (id_getMaxRetries == IntPtr.Zero)
					id_getMaxRetries = JNIEnv.GetMethodID (class_ref, "getMaxRetries", "()J");
			// The exact-type check picks virtual dispatch; subclasses get the nonvirtual base
			// call, which avoids recursion through their override.
			if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getMaxRetries);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getMaxRetries);
			}
		}

		/// <summary>
		/// Static delegate for getRetryCount, created on the first connector call and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getRetryCount;
#pragma warning disable 0169
		static Delegate GetGetRetryCountHandler ()
		{
			if (cb_getRetryCount == null)
				cb_getRetryCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRetryCount);
			return cb_getRetryCount;
		}

		/// <summary>
		/// Java calls land here only when a subclass peer has registered a native override, and the
		/// value comes from the C# RetryCount.
		/// </summary>
		static long n_GetRetryCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetryCount;
		}
#pragma warning restore 0169

		static IntPtr id_getRetryCount;
		/// <summary>
		/// Reads a long through "()J"; the value is whatever the Java object holds, with no checks
		/// or conversion here.
		/// </summary>
		public virtual long RetryCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='getRetryCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRetryCount", "()J", "GetGetRetryCountHandler")]
			get {
				if (id_getRetryCount == IntPtr.Zero)
					id_getRetryCount = JNIEnv.GetMethodID (class_ref, "getRetryCount", "()J");
			// The same dispatch rule as the other members: virtual for this type, nonvirtual on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getRetryCount);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getRetryCount);
			}
		}

		/// <summary>
		/// Delegate for getRetryUntil, shared by all instances.
		/// </summary>
		static Delegate cb_getRetryUntil;
#pragma warning disable 0169
		static Delegate GetGetRetryUntilHandler ()
		{
			if (cb_getRetryUntil == null)
				cb_getRetryUntil = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRetryUntil);
			return cb_getRetryUntil;
		}

		/// <summary>
		/// Forwards to the virtual RetryUntil so a C# override answers Java.
		/// </summary>
		static long n_GetRetryUntil (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetryUntil;
		}
#pragma warning restore 0169

		static IntPtr id_getRetryUntil;
		/// <summary>
		/// Another "()J" getter; the long is passed through unchanged in both directions.
		/// </summary>
		public virtual long RetryUntil {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='getRetryUntil' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRetryUntil", "()J", "GetGetRetryUntilHandler")]
			get {
				if (id_getRetryUntil == IntPtr.Zero)
					id_getRetryUntil = JNIEnv.GetMethodID (class_ref, "getRetryUntil", "()J");
			// Nonvirtual dispatch for subclasses keeps a base call from reentering the C#
			// override.
			if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getRetryUntil);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getRetryUntil);
			}
		}

		/// <summary>
		/// Delegate for getValidityTimestamp, built once by the connector below.
		/// </summary>
		static Delegate cb_getValidityTimestamp;
#pragma warning disable 0169
		static Delegate GetGetValidityTimestampHandler ()
		{
			if (cb_getValidityTimestamp == null)
				cb_getValidityTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetValidityTimestamp);
			return cb_getValidityTimestamp;
		}

		/// <summary>
		/// Hands Java the result of the virtual ValidityTimestamp on the wrapper for native__this.
		/// </summary>
		static long n_GetValidityTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidityTimestamp;
		}
#pragma warning restore 0169

		static IntPtr id_getValidityTimestamp;
		/// <summary>
		/// Returns the Java long unchanged; any unit or epoch is defined by the Java side, not
		/// here.
		/// </summary>
		public virtual long ValidityTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='getValidityTimestamp' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValidityTimestamp", "()J", "GetGetValidityTimestampHandler")]
			get {
				if (id_getValidityTimestamp == IntPtr.Zero)
					id_getValidityTimestamp = JNIEnv.GetMethodID (class_ref, "getValidityTimestamp", "()J");
			if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getValidityTimestamp);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getValidityTimestamp);
			}
		}

		/// <summary>
		/// Delegate for allowAccess, typed with a bool result to match the Java boolean.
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
		/// The answer comes from the virtual AllowAccess, so a C# subclass can replace the Java
		/// decision when Java calls allowAccess.
		/// </summary>
		static bool n_AllowAccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowAccess ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Z" is the JNI signature for no arguments and a boolean result.
		/// </summary>
		static IntPtr id_allowAccess;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='allowAccess' and count(parameter)=0]"
		[global::Android.Runtime.Register ("allowAccess", "()Z", "GetAllowAccessHandler")]
		public virtual bool AllowAccess ()
		{
			if (id_allowAccess == IntPtr.Zero)
				id_allowAccess = JNIEnv.GetMethodID (class_ref, "allowAccess", "()Z");
			// Subclasses call the Java base method nonvirtually, so base.AllowAccess() in an
			// override reaches Java rather than the override itself.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_allowAccess);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_allowAccess);
		}

		/// <summary>
		/// Delegate for getExpansionFileName; its IntPtr result carries a Java string reference
		/// back to the caller.
		/// </summary>
		static Delegate cb_getExpansionFileName_I;
#pragma warning disable 0169
		static Delegate GetGetExpansionFileName_IHandler ()
		{
			if (cb_getExpansionFileName_I == null)
				cb_getExpansionFileName_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetExpansionFileName_I);
			return cb_getExpansionFileName_I;
		}

		/// <summary>
		/// The managed string is turned into a new Java string, and its local reference is returned
		/// to Java, which frees it when the native call returns.
		/// </summary>
		static IntPtr n_GetExpansionFileName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetExpansionFileName (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// "(I)Ljava/lang/String;" means one int argument and a String result.
		/// </summary>
		static IntPtr id_getExpansionFileName_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='getExpansionFileName' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getExpansionFileName", "(I)Ljava/lang/String;", "GetGetExpansionFileName_IHandler")]
		public virtual string GetExpansionFileName (int p0)
		{
			if (id_getExpansionFileName_I == IntPtr.Zero)
				id_getExpansionFileName_I = JNIEnv.GetMethodID (class_ref, "getExpansionFileName", "(I)Ljava/lang/String;");
			// new JValue(p0) packs the index as the single argument, so GetExpansionFileName(1)
			// passes jint 1; GetString with TransferLocalRef copies the result and releases its
			// local reference, so repeated calls do not pile up references.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExpansionFileName_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getExpansionFileName_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for getExpansionFileSize, taking the int index and returning a long.
		/// </summary>
		static Delegate cb_getExpansionFileSize_I;
#pragma warning disable 0169
		static Delegate GetGetExpansionFileSize_IHandler ()
		{
			if (cb_getExpansionFileSize_I == null)
				cb_getExpansionFileSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetExpansionFileSize_I);
			return cb_getExpansionFileSize_I;
		}

		/// <summary>
		/// The index p0 reaches the C# override unchanged from the Java caller.
		/// </summary>
		static long n_GetExpansionFileSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetExpansionFileSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(I)J" means one int argument and a long result, so GetExpansionFileSize(0) sends jint 0
		/// and returns the Java long as-is.
		/// </summary>
		static IntPtr id_getExpansionFileSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='getExpansionFileSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getExpansionFileSize", "(I)J", "GetGetExpansionFileSize_IHandler")]
		public virtual long GetExpansionFileSize (int p0)
		{
			if (id_getExpansionFileSize_I == IntPtr.Zero)
				id_getExpansionFileSize_I = JNIEnv.GetMethodID (class_ref, "getExpansionFileSize", "(I)J");
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getExpansionFileSize_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, id_getExpansionFileSize_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate for getExpansionURL, with an IntPtr result that holds a Java string reference.
		/// </summary>
		static Delegate cb_getExpansionURL_I;
#pragma warning disable 0169
		static Delegate GetGetExpansionURL_IHandler ()
		{
			if (cb_getExpansionURL_I == null)
				cb_getExpansionURL_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetExpansionURL_I);
			return cb_getExpansionURL_I;
		}

		/// <summary>
		/// Wraps the managed result in a new Java string whose local reference goes back to Java.
		/// </summary>
		static IntPtr n_GetExpansionURL_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetExpansionURL (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same "(I)Ljava/lang/String;" shape as GetExpansionFileName, with the index forwarded
		/// unchanged.
		/// </summary>
		static IntPtr id_getExpansionURL_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='getExpansionURL' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getExpansionURL", "(I)Ljava/lang/String;", "GetGetExpansionURL_IHandler")]
		public virtual string GetExpansionURL (int p0)
		{
			if (id_getExpansionURL_I == IntPtr.Zero)
				id_getExpansionURL_I = JNIEnv.GetMethodID (class_ref, "getExpansionURL", "(I)Ljava/lang/String;");
			// The returned jstring is copied into a C# string and its local reference released by
			// GetString.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExpansionURL_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getExpansionURL_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Action delegate because processServerResponse returns void; its IntPtr argument is the
		/// Java ResponseData reference.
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
		/// Unpacks both arguments from JNI form before calling the C# override.
		/// </summary>
		static void n_ProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as ResponseData with DoNotTransfer, reusing an
			// existing wrapper when the Java object already has one.
			global::Com.Google.Android.Vending.Licensing.ResponseData p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ResponseData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServerResponse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(ILcom/google/android/vending/licensing/ResponseData;)V" means an int and a
		/// ResponseData, returning void.
		/// </summary>
		static IntPtr id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='processServerResponse' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.vending.licensing.ResponseData']]"
		[global::Android.Runtime.Register ("processServerResponse", "(ILcom/google/android/vending/licensing/ResponseData;)V", "GetProcessServerResponse_ILcom_google_android_vending_licensing_ResponseData_Handler")]
		public virtual void ProcessServerResponse (int p0, global::Com.Google.Android.Vending.Licensing.ResponseData p1)
		{
			if (id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ == IntPtr.Zero)
				id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_ = JNIEnv.GetMethodID (class_ref, "processServerResponse", "(ILcom/google/android/vending/licensing/ResponseData;)V");
			// new JValue(p1) passes the Java handle behind the ResponseData wrapper; the int p0
			// goes as a jint.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_processServerResponse_ILcom_google_android_vending_licensing_ResponseData_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for resetPolicy, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_resetPolicy;
#pragma warning disable 0169
		static Delegate GetResetPolicyHandler ()
		{
			if (cb_resetPolicy == null)
				cb_resetPolicy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetPolicy);
			return cb_resetPolicy;
		}

		/// <summary>
		/// Lets Java's resetPolicy run a C# override of ResetPolicy.
		/// </summary>
		static void n_ResetPolicy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetPolicy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()V": no arguments, no result; any state change happens in the Java object.
		/// </summary>
		static IntPtr id_resetPolicy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='resetPolicy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetPolicy", "()V", "GetResetPolicyHandler")]
		public virtual void ResetPolicy ()
		{
			if (id_resetPolicy == IntPtr.Zero)
				id_resetPolicy = JNIEnv.GetMethodID (class_ref, "resetPolicy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_resetPolicy);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_resetPolicy);
		}

		/// <summary>
		/// Delegate for setExpansionFileName, receiving the index and a Java string reference.
		/// </summary>
		static Delegate cb_setExpansionFileName_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExpansionFileName_ILjava_lang_String_Handler ()
		{
			if (cb_setExpansionFileName_ILjava_lang_String_ == null)
				cb_setExpansionFileName_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetExpansionFileName_ILjava_lang_String_);
			return cb_setExpansionFileName_ILjava_lang_String_;
		}

		static void n_SetExpansionFileName_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string but leaves the caller's
			// reference alone, since JNI owns it.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetExpansionFileName (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(ILjava/lang/String;)V" means an int and a String, returning void.
		/// </summary>
		static IntPtr id_setExpansionFileName_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='setExpansionFileName' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setExpansionFileName", "(ILjava/lang/String;)V", "GetSetExpansionFileName_ILjava_lang_String_Handler")]
		public virtual void SetExpansionFileName (int p0, string p1)
		{
			if (id_setExpansionFileName_ILjava_lang_String_ == IntPtr.Zero)
				id_setExpansionFileName_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExpansionFileName", "(ILjava/lang/String;)V");
			// A Java string is created from p1 before the call so its reference can be passed as a
			// jvalue.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setExpansionFileName_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setExpansionFileName_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			// Releasing the local reference keeps repeated calls from filling the current JNI
			// local frame, which would otherwise hold every string until the frame ends.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate for setExpansionFileSize, taking an int index and a long size.
		/// </summary>
		static Delegate cb_setExpansionFileSize_IJ;
#pragma warning disable 0169
		static Delegate GetSetExpansionFileSize_IJHandler ()
		{
			if (cb_setExpansionFileSize_IJ == null)
				cb_setExpansionFileSize_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SetExpansionFileSize_IJ);
			return cb_setExpansionFileSize_IJ;
		}

		/// <summary>
		/// Both primitives arrive by value, so no references need wrapping or releasing.
		/// </summary>
		static void n_SetExpansionFileSize_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetExpansionFileSize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// "(IJ)V" means an int then a long, returning void, so SetExpansionFileSize(0, 1024) sends
		/// jint 0 and jlong 1024.
		/// </summary>
		static IntPtr id_setExpansionFileSize_IJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='setExpansionFileSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("setExpansionFileSize", "(IJ)V", "GetSetExpansionFileSize_IJHandler")]
		public virtual void SetExpansionFileSize (int p0, long p1)
		{
			if (id_setExpansionFileSize_IJ == IntPtr.Zero)
				id_setExpansionFileSize_IJ = JNIEnv.GetMethodID (class_ref, "setExpansionFileSize", "(IJ)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setExpansionFileSize_IJ, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setExpansionFileSize_IJ, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate for setExpansionURL, with the same argument shapes as setExpansionFileName.
		/// </summary>
		static Delegate cb_setExpansionURL_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExpansionURL_ILjava_lang_String_Handler ()
		{
			if (cb_setExpansionURL_ILjava_lang_String_ == null)
				cb_setExpansionURL_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetExpansionURL_ILjava_lang_String_);
			return cb_setExpansionURL_ILjava_lang_String_;
		}

		static void n_SetExpansionURL_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.APKExpansionPolicy> (native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string without taking ownership, then forwards the index and text to
			// the C# override.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetExpansionURL (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setExpansionURL_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='APKExpansionPolicy']/method[@name='setExpansionURL' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setExpansionURL", "(ILjava/lang/String;)V", "GetSetExpansionURL_ILjava_lang_String_Handler")]
		public virtual void SetExpansionURL (int p0, string p1)
		{
			if (id_setExpansionURL_ILjava_lang_String_ == IntPtr.Zero)
				id_setExpansionURL_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExpansionURL", "(ILjava/lang/String;)V");
			// The Java string made here exists only for the duration of the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setExpansionURL_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setExpansionURL_ILjava_lang_String_, new JValue (p0), new JValue (native_p1));
			// Removed as soon as the call returns, matching SetExpansionFileName, so the local
			// frame does not grow with each call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
