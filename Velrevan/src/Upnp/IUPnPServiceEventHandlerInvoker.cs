/*
 * Bridges the Java interface velrevan/upnp/UPnPServiceEventHandler and its managed counterpart in
 * both directions for its single callback, OnUPnPEvent, which carries a UPnPService and a
 * java.util.jar.Attributes map. Outgoing calls resolve the method ID against the wrapped object's
 * runtime class, which is held as a global reference from construction until Dispose. Incoming
 * Java calls arrive at the static n_ method, which looks up managed peers for all three references
 * and forwards them.
 */
using System;
using Android.Runtime;

namespace Velrevan.Upnp {
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPServiceEventHandler", DoNotGenerateAcw=true)]
	internal class IUPnPServiceEventHandlerInvoker : global::Java.Lang.Object, IUPnPServiceEventHandler {

		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/upnp/UPnPServiceEventHandler");
		IntPtr class_ref;

		public static IUPnPServiceEventHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUPnPServiceEventHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle, so an object of the wrong Java
			// type is rejected with InvalidCastException and no class reference is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "velrevan.upnp.UPnPServiceEventHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make repeated Dispose calls harmless for the class
			// reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUPnPServiceEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would become invalid once the current JNI frame ends, so a
			// global copy is kept and the local one is deleted immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUPnPServiceEventHandlerInvoker); }
		}

		static Delegate cb_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_;
		#pragma warning disable 0169
		static Delegate GetOnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_Handler ()
		{
			// The delegate is created on the first request and then reused from the static field.
			if (cb_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_ == null)
				cb_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_);
			return cb_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_;
		}

		/// <summary>
		/// Java keeps ownership of the service and attributes references, so they are wrapped with
		/// DoNotTransfer and nothing is released here.
		/// </summary>
		static void n_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Velrevan.Upnp.IUPnPServiceEventHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IUPnPServiceEventHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.UPnPService p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Jar.Attributes p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Jar.Attributes> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUPnPEvent (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_;
		public void OnUPnPEvent (global::Velrevan.Upnp.UPnPService p0, global::Java.Util.Jar.Attributes p1)
		{
			// The method ID is looked up once per instance; the signature lists the service, then
			// the Attributes, with a void result.
			if (id_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_ == IntPtr.Zero)
				id_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_ = JNIEnv.GetMethodID (class_ref, "OnUPnPEvent", "(Lvelrevan/upnp/UPnPService;Ljava/util/jar/Attributes;)V");
			// The order of the arguments in the array must match the signature: the service at
			// index 0, then the attributes at index 1.
			var __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_OnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_, __args);
		}

	}
}
