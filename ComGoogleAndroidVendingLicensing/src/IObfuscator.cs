using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {

	[Register ("com/google/android/vending/licensing/Obfuscator", "", "Com.Google.Android.Vending.Licensing.IObfuscatorInvoker")]
	public partial interface IObfuscator : IJavaObject {

		[Register ("obfuscate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetObfuscate_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Vending.Licensing.IObfuscatorInvoker, ComGoogleAndroidVendingLicensing")]
		string Obfuscate (string p0, string p1);

		[Register ("unobfuscate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetUnobfuscate_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Vending.Licensing.IObfuscatorInvoker, ComGoogleAndroidVendingLicensing")]
		string Unobfuscate (string p0, string p1);
	}

	[global::Android.Runtime.Register ("com/google/android/vending/licensing/Obfuscator", DoNotGenerateAcw=true)]
	internal class IObfuscatorInvoker : global::Java.Lang.Object, IObfuscator {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/vending/licensing/Obfuscator");
		IntPtr class_ref;

		public static IObfuscator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IObfuscator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.vending.licensing.Obfuscator"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference and zeroes it, so a repeated Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObfuscatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class, not the interface, is held so that method IDs resolve on the
			// implementation; the temporary local reference is freed once the global one exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IObfuscatorInvoker); }
		}

		static Delegate cb_obfuscate_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetObfuscate_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_obfuscate_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_obfuscate_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Obfuscate_Ljava_lang_String_Ljava_lang_String_);
			return cb_obfuscate_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls on a managed implementer. It wraps the receiver, converts
		/// both strings without taking ownership of them, and returns the managed result as a new
		/// Java string.
		/// </summary>
		static IntPtr n_Obfuscate_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Vending.Licensing.IObfuscator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.IObfuscator> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Obfuscate (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, since the class it was looked up on belongs to this wrapped object.
		/// </summary>
		IntPtr id_obfuscate_Ljava_lang_String_Ljava_lang_String_;
		public unsafe string Obfuscate (string p0, string p1)
		{
			if (id_obfuscate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_obfuscate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "obfuscate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The returned local reference goes to GetString, which frees it after conversion; the
			// finally block still frees both arguments if the call throws.
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_obfuscate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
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
			global::Com.Google.Android.Vending.Licensing.IObfuscator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Vending.Licensing.IObfuscator> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Unobfuscate (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_unobfuscate_Ljava_lang_String_Ljava_lang_String_;
		public unsafe string Unobfuscate (string p0, string p1)
		{
			if (id_unobfuscate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_unobfuscate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unobfuscate", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_unobfuscate_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
