/*
 * Bridges the Java interface velrevan/ILib/AsyncUDPSocketHandler and managed code in both
 * directions. Managed calls go to OnReceiveFrom, which resolves the Java method ID once and calls
 * through JNI. Java calls come in through n_OnReceiveFrom, which the runtime reaches by the
 * connector name. Because Java and .NET byte arrays are separate objects, each direction copies
 * the buffer across before the call and back afterwards. The handle is validated in the
 * constructor, and the global class reference is released in Dispose.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/interface[@name='AsyncUDPSocketHandler']"
	[global::Android.Runtime.Register ("velrevan/ILib/AsyncUDPSocketHandler", DoNotGenerateAcw=true)]
	internal class IAsyncUDPSocketHandlerInvoker : global::Java.Lang.Object, IAsyncUDPSocketHandler {

		IntPtr class_ref;

		/// <summary>
		/// Validate checks each incoming handle against this class reference, which is found once
		/// per type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/AsyncUDPSocketHandler");

		public static IAsyncUDPSocketHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAsyncUDPSocketHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface is refused with
			// InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.AsyncUDPSocketHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Clearing the field after the delete keeps a repeated Dispose from freeing the
			// reference again.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAsyncUDPSocketHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Only the global copy of the class reference is kept; the local one is deleted at
			// once.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAsyncUDPSocketHandlerInvoker); }
		}

		static Delegate cb_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this method up by name, and it builds the delegate once, on its first
		/// call.
		/// </summary>
		static Delegate GetOnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBIHandler ()
		{
			if (cb_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI == null)
				cb_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int>) n_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI);
			return cb_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI;
		}

		static void n_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4)
		{
			global::Velrevan.ILib.IAsyncUDPSocketHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.IAsyncUDPSocketHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a new managed array. After the handler returns,
			// that array is copied back, so any bytes the handler wrote reach the Java caller.
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnReceiveFrom (p0, p1, p2, p3, p4);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		IntPtr id_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI;
		public void OnReceiveFrom (global::Java.Net.SocketAddress p0, global::Java.Net.InetAddress p1, int p2, byte[] p3, int p4)
		{
			if (id_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI == IntPtr.Zero)
				id_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI = JNIEnv.GetMethodID (class_ref, "OnReceiveFrom", "(Ljava/net/SocketAddress;Ljava/net/InetAddress;I[BI)V");
			// NewArray makes a Java copy of p3. After the call its contents are copied back into
			// p3, so writes made on the Java side show up in the caller's array.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JNIEnv.CallVoidMethod (Handle, id_OnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBI, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

	}
}
