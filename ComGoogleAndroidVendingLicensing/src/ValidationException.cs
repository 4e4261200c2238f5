/*
 * Exposes the Java ValidationException as a managed exception type; its only constructor wraps an
 * existing Java handle, and the class reference is looked up once and cached.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Vending.Licensing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.vending.licensing']/class[@name='ValidationException']"
	[global::Android.Runtime.Register ("com/google/android/vending/licensing/ValidationException", DoNotGenerateAcw=true)]
	public class ValidationException : global::Java.Lang.Exception {

		/// <summary>
		/// Cached global reference to the Java class, filled on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/vending/licensing/ValidationException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ValidationException); }
		}

		/// <summary>
		/// transfer decides whether the wrapper takes over the Java reference.
		/// </summary>
		protected ValidationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
