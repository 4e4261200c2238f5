/*
 * Wraps a Java object of class velrevan/upnp/GenericInvoke_StateObject so managed code can build
 * instances and read or write its four fields through JNI. Each property looks up its Java field
 * ID once, caches it in a static, and then reads or writes that field on this instance's Handle,
 * converting between managed values and JNI references. class_ref resolves the Java class and
 * caches it in java_class_handle; the field lookups and the constructor all depend on it.
 */
using System;
using Android.Runtime;

namespace Velrevan.Upnp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.upnp']/class[@name='GenericInvoke_StateObject']"
	[global::Android.Runtime.Register ("velrevan/upnp/GenericInvoke_StateObject", DoNotGenerateAcw=true)]
	public class GenericInvoke_StateObject : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='GenericInvoke_StateObject']/field[@name='methodName']"
		[Register ("methodName")]
		public string MethodName {
			get {
				// A zero ID means the field has not been looked up yet. Both the getter and the
				// setter check this, so either can run first, and the cached ID is then shared by
				// every instance.
				if (methodName_jfieldId == IntPtr.Zero)
					methodName_jfieldId = JNIEnv.GetFieldID (class_ref, "methodName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, methodName_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to GetString,
				// which releases it, so no separate DeleteLocalRef is needed here.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (methodName_jfieldId == IntPtr.Zero)
					methodName_jfieldId = JNIEnv.GetFieldID (class_ref, "methodName", "Ljava/lang/String;");
				// NewString creates a local reference that SetField copies into the Java field, so
				// the local one can be deleted right after the store.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, methodName_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='GenericInvoke_StateObject']/field[@name='userCallback']"
		[Register ("userCallback")]
		public global::Velrevan.Upnp.IGenericInvokeHandler UserCallback {
			get {
				if (userCallback_jfieldId == IntPtr.Zero)
					userCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "userCallback", "Lvelrevan/upnp/GenericInvokeHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, userCallback_jfieldId);
				// GetObject takes ownership of the local reference and returns a managed wrapper
				// typed as the handler interface.
				return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IGenericInvokeHandler> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userCallback_jfieldId == IntPtr.Zero)
					userCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "userCallback", "Lvelrevan/upnp/GenericInvokeHandler;");
				// ToLocalJniHandle makes a fresh local reference for the value, which is deleted
				// once SetField has stored it in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, userCallback_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='GenericInvoke_StateObject']/field[@name='userStateObject1']"
		[Register ("userStateObject1")]
		public global::Java.Lang.Object UserStateObject1 {
			get {
				if (userStateObject1_jfieldId == IntPtr.Zero)
					userStateObject1_jfieldId = JNIEnv.GetFieldID (class_ref, "userStateObject1", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, userStateObject1_jfieldId);
				// The same ownership transfer as the other getters applies, so the returned
				// wrapper owns the reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userStateObject1_jfieldId == IntPtr.Zero)
					userStateObject1_jfieldId = JNIEnv.GetFieldID (class_ref, "userStateObject1", "Ljava/lang/Object;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, userStateObject1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='GenericInvoke_StateObject']/field[@name='userStateObject2']"
		[Register ("userStateObject2")]
		public global::Java.Lang.Object UserStateObject2 {
			get {
				if (userStateObject2_jfieldId == IntPtr.Zero)
					userStateObject2_jfieldId = JNIEnv.GetFieldID (class_ref, "userStateObject2", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, userStateObject2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userStateObject2_jfieldId == IntPtr.Zero)
					userStateObject2_jfieldId = JNIEnv.GetFieldID (class_ref, "userStateObject2", "Ljava/lang/Object;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, userStateObject2_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle by ref on first use, and later calls reuse
				// that cached handle.
				return JNIEnv.FindClass ("velrevan/upnp/GenericInvoke_StateObject", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base binding which Java class this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GenericInvoke_StateObject); }
		}

		/// <summary>
		/// Field IDs stay zero until the first get or set of their property fills them in.
		/// </summary>
		static IntPtr methodName_jfieldId;
		static IntPtr userCallback_jfieldId;
		static IntPtr userStateObject1_jfieldId;
		static IntPtr userStateObject2_jfieldId;

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected GenericInvoke_StateObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='GenericInvoke_StateObject']/constructor[@name='GenericInvoke_StateObject' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velrevan.upnp.GenericInvokeHandler'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/String;Lvelrevan/upnp/GenericInvokeHandler;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public unsafe GenericInvoke_StateObject (string p0, global::Velrevan.Upnp.IGenericInvokeHandler p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so creating a second one
			// must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// For a managed subclass, CreateInstance builds the Java object for the runtime type.
			// The exact class instead calls its own Java constructor directly through NewObject.
			if (GetType () != typeof (GenericInvoke_StateObject))
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Lvelrevan/upnp/GenericInvokeHandler;Ljava/lang/Object;Ljava/lang/Object;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
			else {
				// The constructor method ID is looked up once and cached, as the field IDs are.
				if (id_ctor_Ljava_lang_String_Lvelrevan_upnp_GenericInvokeHandler_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lvelrevan_upnp_GenericInvokeHandler_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lvelrevan/upnp/GenericInvokeHandler;Ljava/lang/Object;Ljava/lang/Object;)V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Lvelrevan_upnp_GenericInvokeHandler_Ljava_lang_Object_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
			}
			// native_p0 was only needed as an argument, so its local reference is freed once the
			// Java object exists.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_ctor_Ljava_lang_String_Lvelrevan_upnp_GenericInvokeHandler_Ljava_lang_Object_Ljava_lang_Object_;
	}
}
