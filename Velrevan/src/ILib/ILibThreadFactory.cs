/*
 * Wraps the Java class velrevan/ILib/ILibThreadFactory. It exposes only the class lookup and the
 * constructor that wraps an existing Java instance.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibThreadFactory']"
	[global::Android.Runtime.Register ("velrevan/ILib/ILibThreadFactory", DoNotGenerateAcw=true)]
	public class ILibThreadFactory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The ref overload stores the found class in java_class_handle, so later reads
				// reuse it instead of looking the class up again.
				return JNIEnv.FindClass ("velrevan/ILib/ILibThreadFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILibThreadFactory); }
		}

		protected ILibThreadFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
