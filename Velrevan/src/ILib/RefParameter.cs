/*
 * Wraps the Java class velrevan/ILib/RefParameter. It exposes no members beyond the cached class
 * lookup and the constructor that wraps an existing Java instance.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='RefParameter']"
	[global::Android.Runtime.Register ("velrevan/ILib/RefParameter", DoNotGenerateAcw=true)]
	public class RefParameter : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// After the first lookup, the class handle cached in java_class_handle is
				// returned.
				return JNIEnv.FindClass ("velrevan/ILib/RefParameter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RefParameter); }
		}

		protected RefParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
