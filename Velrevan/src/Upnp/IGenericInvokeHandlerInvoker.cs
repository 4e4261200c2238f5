/*
 * Bridges the Java interface velrevan/upnp/GenericInvokeHandler. Managed code calls
 * OnGenericInvoke on a validated Java object. Java calls a managed implementation through
 * n_OnGenericInvoke, which the runtime finds by the connector name. Strings are converted in each
 * direction, and the temporary Java string made for an outgoing call is deleted after it. A global
 * reference to the object's class, taken in the constructor, serves method lookups until Dispose
 * frees it.
 */
using System;
using Android.Runtime;

namespace Velrevan.Upnp
{
	[global::Android.Runtime.Register ("velrevan/upnp/GenericInvokeHandler", DoNotGenerateAcw=true)]
	internal class IGenericInvokeHandlerInvoker : global::Java.Lang.Object, IGenericInvokeHandler {
		/// <summary>
		/// The interface class is resolved once per type, and Validate checks every handle against
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/upnp/GenericInvokeHandler");
		IntPtr class_ref;

		public static Velrevan.Upnp.IGenericInvokeHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Velrevan.Upnp.IGenericInvokeHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object that does not implement the interface raises
			// InvalidCastException before the base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velrevan.upnp.GenericInvokeHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// The field is zeroed after the delete, so a second Dispose leaves the global
			// reference alone.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGenericInvokeHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Only a global reference survives beyond this call, so the local class reference is
			// promoted to one and then freed.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGenericInvokeHandlerInvoker); }
		}

		static Delegate cb_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method by name from the Register connector, and it creates the
		/// delegate once and caches it in the static field.
		/// </summary>
		static Delegate GetOnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_;
		}

		static void n_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Velrevan.Upnp.IGenericInvokeHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IGenericInvokeHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a .NET string and leaves the Java reference
			// with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Jar.Attributes p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Jar.Attributes> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p4 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnGenericInvoke (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_;
		public unsafe void OnGenericInvoke (string p0, int p1, global::Java.Util.Jar.Attributes p2, global::Java.Lang.Object p3, global::Java.Lang.Object p4)
		{
			// The method ID for "(String, int, java.util.jar.Attributes, Object, Object) returning
			// void" is resolved on the first call and kept per instance.
			if (id_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "OnGenericInvoke", "(Ljava/lang/String;ILjava/util/jar/Attributes;Ljava/lang/Object;Ljava/lang/Object;)V");
			// NewString makes a local Java string for this call only. It is deleted right after,
			// because the method returns void and nothing else holds it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_OnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
