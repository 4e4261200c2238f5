using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='AESObfuscator']"
	[global::Android.Runtime.Register ("com/google/android/vending/licensing/AESObfuscator", DoNotGenerateAcw=true)]
	public class AESObfuscator : global::Java.Lang.Object, global::Com.Google.Android.Vending.Licensing.IObfuscator {

		/// <summary>
		/// Cached global reference to the Java class, filled by the first class_ref read and reused
		/// afterward.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/vending/licensing/AESObfuscator", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper binds
		/// directly; methods compare GetType() with ThresholdType to choose how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AESObfuscator); }
		}

		protected AESObfuscator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the three-argument Java constructor, resolved once and kept for the class's
		/// lifetime.
		/// </summary>
		static IntPtr id_ctor_arrayBLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='AESObfuscator']/constructor[@name='AESObfuscator' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "([BLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AESObfuscator (byte[] p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so creating another would
			// leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes a JNI local reference, which the finally block releases
			// whichever path construction takes.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// A managed subclass needs its own Java peer class so that Java can call its
				// overrides, hence CreateInstance by type instead of NewObject on the base class.
				if (GetType () != typeof (AESObfuscator)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "([BLjava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				if (id_ctor_arrayBLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_arrayBLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "([BLjava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_arrayBLjava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					// The Java constructor may have written into the array, so its contents are
					// copied back into the caller's byte array before the local reference is
					// dropped; this copy happens only for a non-null array.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate is built on the first request and then reused for every later request.
		/// </summary>
		static Delegate cb_obfuscate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetObfuscate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_obfuscate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_obfuscate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Obfuscate_Ljava_lang_String_Ljava_lang_String_);
			return cb_obfuscate_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Obfuscate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Vending.Licensing.AESObfuscator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.AESObfuscator> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Obfuscate (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_obfuscate_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='AESObfuscator']/method[@name='obfuscate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("obfuscate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetObfuscate_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string Obfuscate (string p0, string p1)
		{
			if (id_obfuscate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_obfuscate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "obfuscate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The result comes back as a local reference, which GetString takes over and frees
			// after converting it.
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_obfuscate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_obfuscate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_unobfuscate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUnobfuscate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_unobfuscate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_unobfuscate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Unobfuscate_Ljava_lang_String_Ljava_lang_String_);
			return cb_unobfuscate_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_Unobfuscate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Vending.Licensing.AESObfuscator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.AESObfuscator> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Unobfuscate (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_unobfuscate_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='AESObfuscator']/method[@name='unobfuscate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("unobfuscate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetUnobfuscate_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string Unobfuscate (string p0, string p1)
		{
			if (id_unobfuscate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_unobfuscate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unobfuscate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_unobfuscate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_unobfuscate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
