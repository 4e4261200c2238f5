/*
 * Exposes the Java enum velrevan/upnp/ArgumentDirection and its constants IN, OUT and RETURN to
 * managed code. Each constant is read from its static Java field on every access, through a cached
 * field ID. ValueOf and Values call the enum's static methods of the same names. The only
 * constructor is internal and takes a handle, so instances come only from wrapping existing Java
 * objects.
 */
using System;
using Android.Runtime;

namespace Velrevan.Upnp {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.upnp']/class[@name='ArgumentDirection']"
	[global::Android.Runtime.Register ("velrevan/upnp/ArgumentDirection", DoNotGenerateAcw=true)]
	public sealed class ArgumentDirection : global::Java.Lang.Enum {

		/// <summary>
		/// Cached static field ID for IN, zero until the first read or write.
		/// </summary>
		static IntPtr IN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='ArgumentDirection']/field[@name='IN']"
		[Register ("IN")]
		public static global::Velrevan.Upnp.ArgumentDirection In {
			get {
				if (IN_jfieldId == IntPtr.Zero)
					IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IN", "Lvelrevan/upnp/ArgumentDirection;");
				// Static fields are read through the class reference, not an instance handle. The
				// returned local reference is owned by the wrapper through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.ArgumentDirection> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (IN_jfieldId == IntPtr.Zero)
					IN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IN", "Lvelrevan/upnp/ArgumentDirection;");
				// The setter writes the given object into the Java static field, using a local
				// reference that is deleted straight after SetStaticField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IN_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		static IntPtr OUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='ArgumentDirection']/field[@name='OUT']"
		[Register ("OUT")]
		public static global::Velrevan.Upnp.ArgumentDirection Out {
			get {
				if (OUT_jfieldId == IntPtr.Zero)
					OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT", "Lvelrevan/upnp/ArgumentDirection;");
				// Same pattern as In, applied to the OUT constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.ArgumentDirection> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (OUT_jfieldId == IntPtr.Zero)
					OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OUT", "Lvelrevan/upnp/ArgumentDirection;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, OUT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		static IntPtr RETURN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='ArgumentDirection']/field[@name='RETURN']"
		[Register ("RETURN")]
		public static global::Velrevan.Upnp.ArgumentDirection Return {
			get {
				if (RETURN_jfieldId == IntPtr.Zero)
					RETURN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RETURN", "Lvelrevan/upnp/ArgumentDirection;");
				// Same pattern again for the Java field RETURN, exposed as the managed property
				// Return.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RETURN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.ArgumentDirection> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (RETURN_jfieldId == IntPtr.Zero)
					RETURN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RETURN", "Lvelrevan/upnp/ArgumentDirection;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, RETURN_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		/// <summary>
		/// Holds the class reference reused by all the static accessors and methods.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/upnp/ArgumentDirection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ArgumentDirection); }
		}

		/// <summary>
		/// Only this binding wraps Java handles into ArgumentDirection values, since this
		/// constructor is not public.
		/// </summary>
		internal ArgumentDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='ArgumentDirection']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lvelrevan/upnp/ArgumentDirection;", "")]
		public static unsafe global::Velrevan.Upnp.ArgumentDirection ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lvelrevan/upnp/ArgumentDirection;");
			// The managed string is copied into a new Java string. Its local reference must stay
			// valid through the call, so it is deleted only after valueOf returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A Java enum's valueOf needs an exact constant name, so "IN" gives In. A name that
			// matches no constant makes the Java side throw.
			global::Velrevan.Upnp.ArgumentDirection __ret = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.ArgumentDirection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='ArgumentDirection']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lvelrevan/upnp/ArgumentDirection;", "")]
		public static unsafe global::Velrevan.Upnp.ArgumentDirection[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lvelrevan/upnp/ArgumentDirection;");
			// GetArray copies the Java array into a managed ArgumentDirection array and releases
			// the array's local reference. The elements come in the enum's declaration order.
			return (global::Velrevan.Upnp.ArgumentDirection[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Velrevan.Upnp.ArgumentDirection));
		}

	}
}
