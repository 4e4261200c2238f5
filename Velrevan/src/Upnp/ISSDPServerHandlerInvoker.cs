using System;
using Android.Runtime;

namespace Velrevan.Upnp
{
	/// <summary>
	/// Wrapper for Java objects implementing SSDPServerHandler, so managed code can pass SSDP
	/// messages to them.
	/// </summary>
	[global::Android.Runtime.Register ("velrevan/upnp/SSDPServerHandler", DoNotGenerateAcw=true)]
	internal class ISSDPServerHandlerInvoker : global::Java.Lang.Object, ISSDPServerHandler {
		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/upnp/SSDPServerHandler");
		IntPtr class_ref;

		public static Velrevan.Upnp.ISSDPServerHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Velrevan.Upnp.ISSDPServerHandler> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the SSDPServerHandler interface and throws
		/// InvalidCastException with both class names on a mismatch.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velrevan.upnp.SSDPServerHandler"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal and zeroes it so a later call
		/// does nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the concrete class, because method IDs are looked up against
		/// it later.
		/// </summary>
		public ISSDPServerHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISSDPServerHandlerInvoker); }
		}

		static Delegate cb_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first registration and cached statically, so it is not
		/// garbage collected while registered with Java.
		/// </summary>
		static Delegate GetOnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_IHandler ()
		{
			if (cb_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I == null)
				cb_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I);
			return cb_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I;
		}

		/// <summary>
		/// The message and both addresses are wrapped without taking ownership. The int p3 comes
		/// through unchanged.
		/// </summary>
		static void n_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Velrevan.Upnp.ISSDPServerHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.ISSDPServerHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.ILib.HTTPMessage p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.HTTPMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p2 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSSDPMessage (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I;
		public unsafe void OnSSDPMessage (global::Velrevan.ILib.HTTPMessage p0, global::Java.Net.InetAddress p1, global::Java.Net.InetAddress p2, int p3)
		{
			// No temporary references are made here, since every argument is an existing Java
			// object or a primitive. There is nothing to delete after the call.
			if (id_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I == IntPtr.Zero)
				id_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I = JNIEnv.GetMethodID (class_ref, "OnSSDPMessage", "(Lvelrevan/ILib/HTTPMessage;Ljava/net/InetAddress;Ljava/net/InetAddress;I)V");
			JNIEnv.CallVoidMethod (Handle, id_OnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

	}

}
