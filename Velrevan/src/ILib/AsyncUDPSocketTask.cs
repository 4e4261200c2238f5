/*
 * Exposes a Java class to managed code through JNI, so managed callers can construct it and call
 * its methods on the Java object behind Handle. Each managed method looks up its Java method ID
 * once, caches it in a static field, and then calls through JNIEnv. For calls coming from Java,
 * each Get...Handler getter named in a Register attribute lazily builds a delegate around a static
 * n_ method. That n_ method finds the managed peer and calls the virtual managed method, so a
 * managed override runs. The class reference, method IDs and delegates are static, so they are
 * shared by every instance.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']"
	[global::Android.Runtime.Register ("velrevan/ILib/AsyncUDPSocketTask", DoNotGenerateAcw=true)]
	public class AsyncUDPSocketTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Cache for the Java class reference. It stays zero until class_ref is first read. The new
		/// keyword hides the inherited field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the cache by ref, so the class lookup happens only on the first
				// access and later reads reuse the stored handle.
				return JNIEnv.FindClass ("velrevan/ILib/AsyncUDPSocketTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used as the target of the nonvirtual calls made by the methods below when
		/// this object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares this type with GetType(). A match means the object is exactly this
		/// class, and plain virtual dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AsyncUDPSocketTask); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AsyncUDPSocketTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID, filled on the first direct construction of this exact class and
		/// reused after that.
		/// </summary>
		static IntPtr id_ctor_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']/constructor[@name='AsyncUDPSocketTask' and count(parameter)=2 and parameter[1][@type='java.net.DatagramSocket'] and parameter[2][@type='velrevan.ILib.AsyncUDPSocketHandler']]"
		[Register (".ctor", "(Ljava/net/DatagramSocket;Lvelrevan/ILib/AsyncUDPSocketHandler;)V", "")]
		public unsafe AsyncUDPSocketTask (global::Java.Net.DatagramSocket p0, global::Velrevan.ILib.IAsyncUDPSocketHandler p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when this
			// peer is being created for an existing Java instance. Creating a second Java object
			// here would leave this wrapper pointing at the wrong one.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs an instance of its own Java class, not this base class.
			// CreateInstance builds it from GetType() with the same two-argument signature, and
			// both arguments are passed through unchanged.
			if (GetType () != typeof (AsyncUDPSocketTask)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/net/DatagramSocket;Lvelrevan/ILib/AsyncUDPSocketHandler;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// Returning here skips the base-class NewObject path below, so only one Java
				// object is created.
				return;
			}

			// The ID is resolved against class_ref and the constructor signature. The signature
			// string must match the Java constructor exactly, or the lookup fails.
			if (id_ctor_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_ == IntPtr.Zero)
				id_ctor_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/DatagramSocket;Lvelrevan/ILib/AsyncUDPSocketHandler;)V");
			// NewObject returns a local reference. TransferLocalRef hands it to this wrapper, so
			// SetHandle takes over that reference.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed Bind path. It stays null until
		/// GetBind_Ljava_net_SocketAddress_Handler first runs.
		/// </summary>
		static Delegate cb_Bind_Ljava_net_SocketAddress_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Bind's Register attribute. It creates the wrapped
		/// delegate once and returns that same instance on every later call.
		/// </summary>
		static Delegate GetBind_Ljava_net_SocketAddress_Handler ()
		{
			if (cb_Bind_Ljava_net_SocketAddress_ == null)
				cb_Bind_Ljava_net_SocketAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Bind_Ljava_net_SocketAddress_);
			return cb_Bind_Ljava_net_SocketAddress_;
		}

		/// <summary>
		/// Entry point when Java invokes Bind. It resolves the managed peer and the argument from
		/// their raw handles without taking ownership (DoNotTransfer), then calls the virtual Bind
		/// so a managed override is honoured.
		/// </summary>
		static void n_Bind_Ljava_net_SocketAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AsyncUDPSocketTask __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.AsyncUDPSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketAddress p0 = global::Java.Lang.Object.GetObject<Java.Net.SocketAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Bind (p0);
		}
#pragma warning restore 0169

		static IntPtr id_Bind_Ljava_net_SocketAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']/method[@name='Bind' and count(parameter)=1 and parameter[1][@type='java.net.SocketAddress']]"
		[Register ("Bind", "(Ljava/net/SocketAddress;)V", "GetBind_Ljava_net_SocketAddress_Handler")]
		public virtual unsafe void Bind (global::Java.Net.SocketAddress p0)
		{
			// The method ID is looked up by name and signature on the first call only. Later calls
			// reuse the cached ID.
			if (id_Bind_Ljava_net_SocketAddress_ == IntPtr.Zero)
				id_Bind_Ljava_net_SocketAddress_ = JNIEnv.GetMethodID (class_ref, "Bind", "(Ljava/net/SocketAddress;)V");
			// For a subclass, a nonvirtual call runs the Java implementation of this class
			// directly. A virtual call would route back into the subclass's Java override, and
			// from there into a managed override that called base.Bind, so it would recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Bind_Ljava_net_SocketAddress_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Bind_Ljava_net_SocketAddress_, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed SetMulticastInterface path, built on first
		/// request.
		/// </summary>
		static Delegate cb_SetMulticastInterface_Ljava_net_InetAddress_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first call and returns the cached instance after that.
		/// </summary>
		static Delegate GetSetMulticastInterface_Ljava_net_InetAddress_Handler ()
		{
			if (cb_SetMulticastInterface_Ljava_net_InetAddress_ == null)
				cb_SetMulticastInterface_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMulticastInterface_Ljava_net_InetAddress_);
			return cb_SetMulticastInterface_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Wraps the raw handles for this object and the InetAddress without taking ownership, then
		/// forwards to the virtual managed method.
		/// </summary>
		static void n_SetMulticastInterface_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AsyncUDPSocketTask __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.AsyncUDPSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMulticastInterface (p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetMulticastInterface_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']/method[@name='SetMulticastInterface' and count(parameter)=1 and parameter[1][@type='java.net.InetAddress']]"
		[Register ("SetMulticastInterface", "(Ljava/net/InetAddress;)V", "GetSetMulticastInterface_Ljava_net_InetAddress_Handler")]
		public virtual unsafe void SetMulticastInterface (global::Java.Net.InetAddress p0)
		{
			// Same caching and dispatch pattern as Bind, using the signature
			// (Ljava/net/InetAddress;)V.
			if (id_SetMulticastInterface_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_SetMulticastInterface_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "SetMulticastInterface", "(Ljava/net/InetAddress;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetMulticastInterface_Ljava_net_InetAddress_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_SetMulticastInterface_Ljava_net_InetAddress_, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the TTL setter's Java-to-managed path.
		/// </summary>
		static Delegate cb_SetMulticastTTL_I;
#pragma warning disable 0169
		static Delegate GetSetMulticastTTL_IHandler ()
		{
			if (cb_SetMulticastTTL_I == null)
				cb_SetMulticastTTL_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMulticastTTL_I);
			return cb_SetMulticastTTL_I;
		}

		/// <summary>
		/// The int arrives as a plain value, so only the peer object needs to be looked up before
		/// forwarding.
		/// </summary>
		static void n_SetMulticastTTL_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AsyncUDPSocketTask __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.AsyncUDPSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMulticastTTL (p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetMulticastTTL_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']/method[@name='SetMulticastTTL' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetMulticastTTL", "(I)V", "GetSetMulticastTTL_IHandler")]
		public virtual unsafe void SetMulticastTTL (int p0)
		{
			// The int goes to Java unchanged through JValue. No range check is applied on the
			// managed side.
			if (id_SetMulticastTTL_I == IntPtr.Zero)
				id_SetMulticastTTL_I = JNIEnv.GetMethodID (class_ref, "SetMulticastTTL", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetMulticastTTL_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_SetMulticastTTL_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for connect. The Java method name is lowercase, while the managed method
		/// is Connect.
		/// </summary>
		static Delegate cb_connect_Ljava_net_SocketAddress_;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_net_SocketAddress_Handler ()
		{
			if (cb_connect_Ljava_net_SocketAddress_ == null)
				cb_connect_Ljava_net_SocketAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Connect_Ljava_net_SocketAddress_);
			return cb_connect_Ljava_net_SocketAddress_;
		}

		/// <summary>
		/// Forwards a Java call of connect to the managed Connect, so an override in a subclass
		/// runs.
		/// </summary>
		static void n_Connect_Ljava_net_SocketAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AsyncUDPSocketTask __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.AsyncUDPSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketAddress p0 = global::Java.Lang.Object.GetObject<Java.Net.SocketAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0);
		}
#pragma warning restore 0169

		static IntPtr id_connect_Ljava_net_SocketAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']/method[@name='connect' and count(parameter)=1 and parameter[1][@type='java.net.SocketAddress']]"
		[Register ("connect", "(Ljava/net/SocketAddress;)V", "GetConnect_Ljava_net_SocketAddress_Handler")]
		public virtual unsafe void Connect (global::Java.Net.SocketAddress p0)
		{
			// The lookup uses the lowercase Java name "connect". Using the managed name Connect
			// here would not match the Java method.
			if (id_connect_Ljava_net_SocketAddress_ == IntPtr.Zero)
				id_connect_Ljava_net_SocketAddress_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/net/SocketAddress;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_connect_Ljava_net_SocketAddress_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_connect_Ljava_net_SocketAddress_, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the two-argument joinMulticastGroup callback.
		/// </summary>
		static Delegate cb_joinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_;
#pragma warning disable 0169
		static Delegate GetJoinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_Handler ()
		{
			if (cb_joinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_ == null)
				cb_joinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_JoinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_);
			return cb_joinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_;
		}

		/// <summary>
		/// Both reference arguments are wrapped without taking ownership, and they are passed on in
		/// the same order as the Java signature.
		/// </summary>
		static void n_JoinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AsyncUDPSocketTask __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.AsyncUDPSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketAddress p0 = global::Java.Lang.Object.GetObject<Java.Net.SocketAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.NetworkInterface p1 = global::Java.Lang.Object.GetObject<Java.Net.NetworkInterface> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.JoinMulticastGroup (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_joinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']/method[@name='joinMulticastGroup' and count(parameter)=2 and parameter[1][@type='java.net.SocketAddress'] and parameter[2][@type='java.net.NetworkInterface']]"
		[Register ("joinMulticastGroup", "(Ljava/net/SocketAddress;Ljava/net/NetworkInterface;)V", "GetJoinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_Handler")]
		public virtual unsafe void JoinMulticastGroup (global::Java.Net.SocketAddress p0, global::Java.Net.NetworkInterface p1)
		{
			// The two JValues below must follow the order in the signature: SocketAddress first,
			// then NetworkInterface.
			if (id_joinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_ == IntPtr.Zero)
				id_joinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_ = JNIEnv.GetMethodID (class_ref, "joinMulticastGroup", "(Ljava/net/SocketAddress;Ljava/net/NetworkInterface;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_joinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_joinMulticastGroup_Ljava_net_SocketAddress_Ljava_net_NetworkInterface_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate cache for run, which is the Java.Lang.IRunnable method this class implements.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Called when Java invokes run on this object, for example from a thread it was handed to.
		/// It forwards to the managed Run.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			AsyncUDPSocketTask __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.AsyncUDPSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// run takes no arguments, so the call passes only the handle and the method ID.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// As with the other methods, a subclass gets a nonvirtual call so that base.Run from
			// an override does not re-enter the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

		/// <summary>
		/// Delegate cache for the send callback path.
		/// </summary>
		static Delegate cb_send_Ljava_net_DatagramPacket_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_net_DatagramPacket_Handler ()
		{
			if (cb_send_Ljava_net_DatagramPacket_ == null)
				cb_send_Ljava_net_DatagramPacket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Ljava_net_DatagramPacket_);
			return cb_send_Ljava_net_DatagramPacket_;
		}

		/// <summary>
		/// Wraps the DatagramPacket handle without taking ownership before calling the virtual
		/// Send.
		/// </summary>
		static void n_Send_Ljava_net_DatagramPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AsyncUDPSocketTask __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.AsyncUDPSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.DatagramPacket p0 = global::Java.Lang.Object.GetObject<Java.Net.DatagramPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}
#pragma warning restore 0169

		static IntPtr id_send_Ljava_net_DatagramPacket_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.net.DatagramPacket']]"
		[Register ("send", "(Ljava/net/DatagramPacket;)V", "GetSend_Ljava_net_DatagramPacket_Handler")]
		public virtual unsafe void Send (global::Java.Net.DatagramPacket p0)
		{
			// The packet is passed to Java as an object reference through JValue.
			if (id_send_Ljava_net_DatagramPacket_ == IntPtr.Zero)
				id_send_Ljava_net_DatagramPacket_ = JNIEnv.GetMethodID (class_ref, "send", "(Ljava/net/DatagramPacket;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_send_Ljava_net_DatagramPacket_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_send_Ljava_net_DatagramPacket_, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the setBufferSize callback path, the last method registered on this
		/// class.
		/// </summary>
		static Delegate cb_setBufferSize_I;
#pragma warning disable 0169
		static Delegate GetSetBufferSize_IHandler ()
		{
			if (cb_setBufferSize_I == null)
				cb_setBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBufferSize_I);
			return cb_setBufferSize_I;
		}

		/// <summary>
		/// Forwards the int from Java straight to the managed SetBufferSize.
		/// </summary>
		static void n_SetBufferSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AsyncUDPSocketTask __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.AsyncUDPSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBufferSize (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setBufferSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='AsyncUDPSocketTask']/method[@name='setBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBufferSize", "(I)V", "GetSetBufferSize_IHandler")]
		public virtual unsafe void SetBufferSize (int p0)
		{
			// Same lookup and dispatch pattern as the other methods. The value is passed on
			// without any check here.
			if (id_setBufferSize_I == IntPtr.Zero)
				id_setBufferSize_I = JNIEnv.GetMethodID (class_ref, "setBufferSize", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBufferSize_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setBufferSize_I, new JValue (p0));
		}

	}
}
