/*
 * Wraps a Java exception type that carries a UPnP error code and description, so it can be
 * constructed and inspected from C#. The two protected properties read and write the Java fields
 * through JNI, caching field IDs on first use. The public constructor creates the matching Java
 * object, using CreateInstance for managed subclasses and NewObject otherwise.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Velrevan.Upnp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPInvokeException']"
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPInvokeException", DoNotGenerateAcw=true)]
	public class UPnPInvokeException : global::Java.Lang.Exception {
		/// <summary>
		/// Field IDs cached lazily by the accessors; IntPtr.Zero marks an ID that has not been
		/// fetched yet.
		/// </summary>
		static IntPtr UPnPErrorCode_jfieldId;
		static IntPtr UPnPErrorDescription_jfieldId;
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Maps to a Java int field that is read and written directly, with no reference cleanup.
		/// </summary>
		[Register ("UPnPErrorCode")]
		protected int UPnPErrorCode {
			get {
				if (UPnPErrorCode_jfieldId == IntPtr.Zero)
					UPnPErrorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "UPnPErrorCode", "I");
				return JNIEnv.GetIntField (Handle, UPnPErrorCode_jfieldId);
			}
			set {
				if (UPnPErrorCode_jfieldId == IntPtr.Zero)
					UPnPErrorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "UPnPErrorCode", "I");
				JNIEnv.SetField (Handle, UPnPErrorCode_jfieldId, value);
			}
		}

		[Register ("UPnPErrorDescription")]
		protected string UPnPErrorDescription {
			get {
				if (UPnPErrorDescription_jfieldId == IntPtr.Zero)
					UPnPErrorDescription_jfieldId = JNIEnv.GetFieldID (class_ref, "UPnPErrorDescription", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, UPnPErrorDescription_jfieldId);
				// TransferLocalRef releases the local reference from GetObjectField once the Java
				// string has been converted.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UPnPErrorDescription_jfieldId == IntPtr.Zero)
					UPnPErrorDescription_jfieldId = JNIEnv.GetFieldID (class_ref, "UPnPErrorDescription", "Ljava/lang/String;");
				// The temporary Java string's local reference is deleted after SetField, because
				// the field now holds its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, UPnPErrorDescription_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/upnp/UPnPInvokeException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UPnPInvokeException); }
		}

		/// <summary>
		/// Wraps an existing Java exception object and creates nothing on the Java side.
		/// </summary>
		protected UPnPInvokeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPInvokeException']/constructor[@name='UPnPInvokeException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public UPnPInvokeException (int p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle already exists, leaving that Java object in place.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			// A managed subclass is created through its own runtime type so that its Java peer
			// matches; the exact type uses the cached "<init>" ID with NewObject. Either path
			// frees the string argument's local reference afterwards.
			if (GetType () != typeof (UPnPInvokeException)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(ILjava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
				id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_ILjava_lang_String_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}


	}
}
