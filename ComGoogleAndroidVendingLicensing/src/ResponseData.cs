/*
 * Exposes a Java licensing response-data object to managed code. Each property reads or writes one
 * Java instance field through JNI, looking up and caching that field's ID on first use. The static
 * Parse builds an instance by passing a string to the Java parse method. All members resolve the
 * Java class through class_ref, so every field and method ID comes from the one cached class
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ResponseData']"
	[Register ("com/google/android/vending/licensing/ResponseData", DoNotGenerateAcw=true)]
	public class ResponseData : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java field extra. IntPtr.Zero means it has not been looked
		/// up yet, so both accessors check it before use.
		/// </summary>
		static IntPtr extra_jfieldId;

		[Register ("extra")]
		public string Extra {
			get {
				// Both accessors repeat the lazy lookup because either may run first.
				// "Ljava/lang/String;" is the JNI signature for a java.lang.String field.
				if (extra_jfieldId == IntPtr.Zero)
					extra_jfieldId = JNIEnv.GetFieldID (class_ref, "extra", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, extra_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the
				// conversion, which owns and releases it once the managed string is built.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (extra_jfieldId == IntPtr.Zero)
					extra_jfieldId = JNIEnv.GetFieldID (class_ref, "extra", "Ljava/lang/String;");
				// The setter creates a Java string as a local reference, stores it in the field,
				// then deletes only the local reference. The Java field holds its own reference,
				// so the stored value stays alive.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, extra_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Same lazy caching as extra_jfieldId, but for an int field, which has the JNI signature
		/// "I".
		/// </summary>
		static IntPtr nonce_jfieldId;

		[Register ("nonce")]
		public int Nonce {
			get {
				if (nonce_jfieldId == IntPtr.Zero)
					nonce_jfieldId = JNIEnv.GetFieldID (class_ref, "nonce", "I");
				// Primitive reads involve no references to release; the value is copied straight
				// out of the Java object.
				int __ret = JNIEnv.GetIntField (Handle, nonce_jfieldId);
				return __ret;
			}
			set {
				if (nonce_jfieldId == IntPtr.Zero)
					nonce_jfieldId = JNIEnv.GetFieldID (class_ref, "nonce", "I");
				JNIEnv.SetField (Handle, nonce_jfieldId, value);
			}
		}
		
		static IntPtr packageName_jfieldId;

		[Register ("packageName")]
		public string PackageName {
			get {
				if (packageName_jfieldId == IntPtr.Zero)
					packageName_jfieldId = JNIEnv.GetFieldID (class_ref, "packageName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, packageName_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (packageName_jfieldId == IntPtr.Zero)
					packageName_jfieldId = JNIEnv.GetFieldID (class_ref, "packageName", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, packageName_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		static IntPtr responseCode_jfieldId;

		[Register ("responseCode")]
		public int ResponseCode {
			get {
				if (responseCode_jfieldId == IntPtr.Zero)
					responseCode_jfieldId = JNIEnv.GetFieldID (class_ref, "responseCode", "I");
				int __ret = JNIEnv.GetIntField (Handle, responseCode_jfieldId);
				return __ret;
			}
			set {
				if (responseCode_jfieldId == IntPtr.Zero)
					responseCode_jfieldId = JNIEnv.GetFieldID (class_ref, "responseCode", "I");
				JNIEnv.SetField (Handle, responseCode_jfieldId, value);
			}
		}
		
		/// <summary>
		/// "J" is the JNI signature for a Java long, which matches the C# long of this property.
		/// </summary>
		static IntPtr timestamp_jfieldId;

		[Register ("timestamp")]
		public long Timestamp {
			get {
				if (timestamp_jfieldId == IntPtr.Zero)
					timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "J");
				long __ret = JNIEnv.GetLongField (Handle, timestamp_jfieldId);
				return __ret;
			}
			set {
				if (timestamp_jfieldId == IntPtr.Zero)
					timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "J");
				JNIEnv.SetField (Handle, timestamp_jfieldId, value);
			}
		}
		
		static IntPtr userId_jfieldId;

		[Register ("userId")]
		public string UserId {
			get {
				if (userId_jfieldId == IntPtr.Zero)
					userId_jfieldId = JNIEnv.GetFieldID (class_ref, "userId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, userId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userId_jfieldId == IntPtr.Zero)
					userId_jfieldId = JNIEnv.GetFieldID (class_ref, "userId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, userId_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// On the Java side versionCode is a String field, so this property is a string, unlike the
		/// int Nonce and ResponseCode.
		/// </summary>
		static IntPtr versionCode_jfieldId;

		[Register ("versionCode")]
		public string VersionCode {
			get {
				if (versionCode_jfieldId == IntPtr.Zero)
					versionCode_jfieldId = JNIEnv.GetFieldID (class_ref, "versionCode", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, versionCode_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (versionCode_jfieldId == IntPtr.Zero)
					versionCode_jfieldId = JNIEnv.GetFieldID (class_ref, "versionCode", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, versionCode_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. class_ref passes it by
		/// ref so later lookups reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/vending/licensing/ResponseData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResponseData); }
		}

		/// <summary>
		/// Builds a peer around an existing Java handle without creating a new Java object. The
		/// transfer argument says whether the wrapper takes ownership of that reference.
		/// </summary>
		protected ResponseData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ResponseData']/constructor[@name='ResponseData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ResponseData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the peer is already bound to a Java object, so a second Java
			// instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java counterpart, so CreateInstance builds that
				// type through its no-argument constructor instead of the plain ResponseData
				// class.
				if (GetType () != typeof (ResponseData)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// For the exact type, the constructor ID is cached like the field IDs, and
				// NewObject creates the object. The peer then takes over the returned local
				// reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_parse_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ResponseData']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;)Lcom/google/android/vending/licensing/ResponseData;", "")]
		public static unsafe global::Com.Google.Android.Vending.Licensing.ResponseData Parse (string p0)
		{
			if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;)Lcom/google/android/vending/licensing/ResponseData;");
			// The argument becomes a Java local reference that is deleted only after the call
			// returns, because the Java method reads it during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The returned local reference goes to GetObject with TransferLocalRef, so the managed
			// ResponseData wraps the Java result and owns that reference.
			global::Com.Google.Android.Vending.Licensing.ResponseData __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.ResponseData> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
