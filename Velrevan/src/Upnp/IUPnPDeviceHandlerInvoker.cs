/*
 * Wraps a Java object that implements velrevan/upnp/UPnPDeviceHandler so managed code can call its
 * OnAddedDevice and OnRemovedDevice callbacks, and routes calls coming from Java into a managed
 * implementation. The constructor checks the handle's Java type, then keeps a global reference to
 * the object's runtime class. The outgoing methods resolve their Java method IDs against that
 * class on first use and call through JNI. The static n_ methods run the other way: they find the
 * managed peers for the Java receiver and device and invoke the interface method on them.
 */
using System;
using Android.Runtime;

namespace Velrevan.Upnp {
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPDeviceHandler", DoNotGenerateAcw=true)]
	internal class IUPnPDeviceHandlerInvoker : global::Java.Lang.Object, IUPnPDeviceHandler {

		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate for the instance-of
		/// check; outgoing calls use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/upnp/UPnPDeviceHandler");
		/// <summary>
		/// Global reference owned by this instance; it is set in the constructor and is IntPtr.Zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IUPnPDeviceHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUPnPDeviceHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before any wrapper state is set up;
		/// the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "velrevan.upnp.UPnPDeviceHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to IntPtr.Zero after the delete means a second Dispose skips the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUPnPDeviceHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current JNI
			// frame, so it is promoted to a global reference for later calls and the local one is
			// freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUPnPDeviceHandlerInvoker); }
		}

		static Delegate cb_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_;
		#pragma warning disable 0169
		static Delegate GetOnAddedDevice_Lvelrevan_upnp_UPnPDevice_Handler ()
		{
			if (cb_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_ == null)
				cb_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_);
			return cb_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_;
		}

		/// <summary>
		/// Entry point for Java calls to OnAddedDevice. DoNotTransfer is used because Java still
		/// owns both incoming references.
		/// </summary>
		static void n_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.IUPnPDeviceHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IUPnPDeviceHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.UPnPDevice p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAddedDevice (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached per instance rather than statically, because it is resolved against this
		/// instance's class_ref.
		/// </summary>
		IntPtr id_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_;
		public void OnAddedDevice (global::Velrevan.Upnp.UPnPDevice p0)
		{
			if (id_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_ == IntPtr.Zero)
				id_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_ = JNIEnv.GetMethodID (class_ref, "OnAddedDevice", "(Lvelrevan/upnp/UPnPDevice;)V");
			var __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_OnAddedDevice_Lvelrevan_upnp_UPnPDevice_, __args);
		}

		static Delegate cb_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_;
		#pragma warning disable 0169
		static Delegate GetOnRemovedDevice_Lvelrevan_upnp_UPnPDevice_Handler ()
		{
			if (cb_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_ == null)
				cb_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_);
			return cb_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_;
		}

		static void n_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.IUPnPDeviceHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IUPnPDeviceHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.UPnPDevice p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRemovedDevice (p0);
		}
		#pragma warning restore 0169

		IntPtr id_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_;
		public void OnRemovedDevice (global::Velrevan.Upnp.UPnPDevice p0)
		{
			// Same steps as OnAddedDevice; only the Java method name differs.
			if (id_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_ == IntPtr.Zero)
				id_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_ = JNIEnv.GetMethodID (class_ref, "OnRemovedDevice", "(Lvelrevan/upnp/UPnPDevice;)V");
			var __args = new JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_OnRemovedDevice_Lvelrevan_upnp_UPnPDevice_, __args);
		}

	}
}
