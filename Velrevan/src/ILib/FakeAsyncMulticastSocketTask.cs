/*
 * Exposes a Java object of class velrevan/ILib/FakeAsyncMulticastSocketTask to managed code
 * through JNI, as a Runnable that is also IForciblyInterruptible. Each Java method has three
 * parts: a static cached method ID, a public virtual managed method that calls into Java, and a
 * lazily built delegate with a static n_ callback. Java calls back into managed code through that
 * callback when a managed subclass overrides the method. The class handle and every method ID are
 * looked up on first use and then reused from static fields. The constructor must give the object
 * a handle before any method is called, since each wrapper calls through Handle.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']"
	[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncMulticastSocketTask", DoNotGenerateAcw=true)]
	public partial class FakeAsyncMulticastSocketTask : global::Java.Lang.Object, global::Java.Lang.IRunnable, global::Velrevan.ILib.IForciblyInterruptible {

		/// <summary>
		/// Holds the JNI class reference once found; FindClass fills it through the ref argument on
		/// first access, so later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Finds the Java class lazily; each method-ID lookup and each nonvirtual call below
		/// depends on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncMulticastSocketTask", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class holds this binding's implementations,
		/// which is the class the nonvirtual calls below target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper compares GetType() with this: equal means a plain instance, anything else
		/// means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FakeAsyncMulticastSocketTask); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists; the runtime uses it when GetObject in an n_
		/// callback finds no managed peer for a handle, and transfer says whether that reference
		/// becomes owned.
		/// </summary>
		protected FakeAsyncMulticastSocketTask (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID for the five-argument Java constructor, looked up once on the first
		/// plain construction.
		/// </summary>
		static IntPtr id_ctor_Lvelrevan_ILib_FakeAsyncMulticastSocket_Ljava_net_InetAddress_ILjava_net_NetworkInterface_Lvelrevan_ILib_AsyncUDPSocketHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']/constructor[@name='FakeAsyncMulticastSocketTask' and count(parameter)=5 and parameter[1][@type='velrevan.ILib.FakeAsyncMulticastSocket'] and parameter[2][@type='java.net.InetAddress'] and parameter[3][@type='int'] and parameter[4][@type='java.net.NetworkInterface'] and parameter[5][@type='velrevan.ILib.AsyncUDPSocketHandler']]"
		[Register (".ctor", "(Lvelrevan/ILib/FakeAsyncMulticastSocket;Ljava/net/InetAddress;ILjava/net/NetworkInterface;Lvelrevan/ILib/AsyncUDPSocketHandler;)V", "")]
		public unsafe FakeAsyncMulticastSocketTask (global::Velrevan.ILib.FakeAsyncMulticastSocket p0, global::Java.Net.InetAddress p1, int p2, global::Java.Net.NetworkInterface p3, global::Velrevan.ILib.IAsyncUDPSocketHandler p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java side already created this object and is
			// activating its managed peer, so a second Java instance must not be built.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance gets the subclass type, so the new Java
			// object is the subclass's own Java peer class, whose overrides route back into
			// managed code; the same JNI signature selects the constructor.
			if (GetType () != typeof (FakeAsyncMulticastSocketTask)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lvelrevan/ILib/FakeAsyncMulticastSocket;Ljava/net/InetAddress;ILjava/net/NetworkInterface;Lvelrevan/ILib/AsyncUDPSocketHandler;)V",  new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Only the exact type reaches this point; the constructor ID is fetched from class_ref
			// under "<init>" and cached for later instances.
			if (id_ctor_Lvelrevan_ILib_FakeAsyncMulticastSocket_Ljava_net_InetAddress_ILjava_net_NetworkInterface_Lvelrevan_ILib_AsyncUDPSocketHandler_ == IntPtr.Zero)
				id_ctor_Lvelrevan_ILib_FakeAsyncMulticastSocket_Ljava_net_InetAddress_ILjava_net_NetworkInterface_Lvelrevan_ILib_AsyncUDPSocketHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/ILib/FakeAsyncMulticastSocket;Ljava/net/InetAddress;ILjava/net/NetworkInterface;Lvelrevan/ILib/AsyncUDPSocketHandler;)V");
			// TransferLocalRef hands the new local reference to SetHandle, which takes ownership
			// of it, so no other code may delete it.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_ILib_FakeAsyncMulticastSocket_Ljava_net_InetAddress_ILjava_net_NetworkInterface_Lvelrevan_ILib_AsyncUDPSocketHandler_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
					JniHandleOwnership.TransferLocalRef);
		}

		
		/// <summary>
		/// Delegate for Java-to-managed calls of getLocalAddress, created at most once and kept in
		/// this static field so it stays alive.
		/// </summary>
		static Delegate cb_getLocalAddress;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on LocalAddress, so the runtime calls it when
		/// registering native methods for a managed subclass; JNINativeWrapper.CreateDelegate wraps
		/// n_GetLocalAddress so that managed exceptions are handled before control returns to Java.
		/// </summary>
		static Delegate GetGetLocalAddressHandler ()
		{
			if (cb_getLocalAddress == null)
				cb_getLocalAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalAddress);
			return cb_getLocalAddress;
		}

		/// <summary>
		/// Java calls this when a subclass override of getLocalAddress runs on the Java side; it
		/// finds the managed peer and returns that peer's LocalAddress.
		/// </summary>
		static IntPtr n_GetLocalAddress (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame, so the callback
			// must neither keep nor release it.
			global::Velrevan.ILib.FakeAsyncMulticastSocketTask __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference, which the calling Java frame
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.LocalAddress);
		}
#pragma warning restore 0169

		static IntPtr id_getLocalAddress;
		public unsafe virtual global::Java.Net.InetAddress LocalAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']/method[@name='getLocalAddress' and count(parameter)=0]"
			[Register ("getLocalAddress", "()Ljava/net/InetAddress;", "GetGetLocalAddressHandler")]
			get {
				if (id_getLocalAddress == IntPtr.Zero)
					id_getLocalAddress = JNIEnv.GetMethodID (class_ref, "getLocalAddress", "()Ljava/net/InetAddress;");
				// A plain instance makes a normal virtual call. A managed subclass makes a
				// nonvirtual call to this class's Java body, because a virtual call would reach
				// the subclass's Java override, come back through n_GetLocalAddress into the
				// managed override, and loop whenever that override calls base. The local
				// reference that comes back goes to GetObject with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod (Handle, id_getLocalAddress), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getLocalAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_ForceInterrupt;
		#pragma warning disable 0169
		static Delegate GetForceInterruptHandler ()
		{
			if (cb_ForceInterrupt == null)
				cb_ForceInterrupt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ForceInterrupt);
			return cb_ForceInterrupt;
		}

		/// <summary>
		/// Entry from Java for ForceInterrupt, the IForciblyInterruptible member; it forwards to
		/// the managed virtual method, which may be a subclass override.
		/// </summary>
		static void n_ForceInterrupt (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocketTask __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForceInterrupt ();
		}
#pragma warning restore 0169

		static IntPtr id_ForceInterrupt;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']/method[@name='ForceInterrupt' and count(parameter)=0]"
		[Register ("ForceInterrupt", "()V", "GetForceInterruptHandler")]
		public virtual unsafe void ForceInterrupt ()
		{
			if (id_ForceInterrupt == IntPtr.Zero)
				id_ForceInterrupt = JNIEnv.GetMethodID (class_ref, "ForceInterrupt", "()V");
			// Same dispatch split as LocalAddress: a virtual call for the exact type, and a
			// nonvirtual call to ThresholdClass for subclasses so the managed override is not
			// entered again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ForceInterrupt);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_ForceInterrupt);
		}

		static Delegate cb_JoinMulticastGroup_Ljava_net_SocketAddress_;
		#pragma warning disable 0169
		static Delegate GetJoinMulticastGroup_Ljava_net_SocketAddress_Handler ()
		{
			if (cb_JoinMulticastGroup_Ljava_net_SocketAddress_ == null)
				cb_JoinMulticastGroup_Ljava_net_SocketAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_JoinMulticastGroup_Ljava_net_SocketAddress_);
			return cb_JoinMulticastGroup_Ljava_net_SocketAddress_;
		}

		/// <summary>
		/// Java-to-managed entry for JoinMulticastGroup; both the object and the SocketAddress
		/// argument are references borrowed from the Java caller.
		/// </summary>
		static void n_JoinMulticastGroup_Ljava_net_SocketAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocketTask __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, so its reference is valid only for
			// the length of this call.
			global::Java.Net.SocketAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JoinMulticastGroup (p0);
		}
#pragma warning restore 0169

		static IntPtr id_JoinMulticastGroup_Ljava_net_SocketAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']/method[@name='JoinMulticastGroup' and count(parameter)=1 and parameter[1][@type='java.net.SocketAddress']]"
		[Register ("JoinMulticastGroup", "(Ljava/net/SocketAddress;)V", "GetJoinMulticastGroup_Ljava_net_SocketAddress_Handler")]
		public virtual unsafe void JoinMulticastGroup (global::Java.Net.SocketAddress p0)
		{
			// The ID is cached after the first lookup; the SocketAddress is passed to Java as a
			// JValue object reference.
			if (id_JoinMulticastGroup_Ljava_net_SocketAddress_ == IntPtr.Zero)
				id_JoinMulticastGroup_Ljava_net_SocketAddress_ = JNIEnv.GetMethodID (class_ref, "JoinMulticastGroup", "(Ljava/net/SocketAddress;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_JoinMulticastGroup_Ljava_net_SocketAddress_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_JoinMulticastGroup_Ljava_net_SocketAddress_, new JValue (p0));
		}

		static Delegate cb_Send_Ljava_net_DatagramPacket_;
		#pragma warning disable 0169
		static Delegate GetSend_Ljava_net_DatagramPacket_Handler ()
		{
			if (cb_Send_Ljava_net_DatagramPacket_ == null)
				cb_Send_Ljava_net_DatagramPacket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Send_Ljava_net_DatagramPacket_);
			return cb_Send_Ljava_net_DatagramPacket_;
		}

		/// <summary>
		/// Forwards a Java call of Send to the managed method, wrapping the DatagramPacket argument
		/// without owning its reference.
		/// </summary>
		static void n_Send_Ljava_net_DatagramPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocketTask __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.DatagramPacket p0 = global::Java.Lang.Object.GetObject<global::Java.Net.DatagramPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}
#pragma warning restore 0169

		static IntPtr id_Send_Ljava_net_DatagramPacket_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']/method[@name='Send' and count(parameter)=1 and parameter[1][@type='java.net.DatagramPacket']]"
		[Register ("Send", "(Ljava/net/DatagramPacket;)V", "GetSend_Ljava_net_DatagramPacket_Handler")]
		public virtual unsafe void Send (global::Java.Net.DatagramPacket p0)
		{
			// Send's method ID is looked up lazily, and the packet then takes the virtual or
			// nonvirtual path that the runtime type selects.
			if (id_Send_Ljava_net_DatagramPacket_ == IntPtr.Zero)
				id_Send_Ljava_net_DatagramPacket_ = JNIEnv.GetMethodID (class_ref, "Send", "(Ljava/net/DatagramPacket;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Send_Ljava_net_DatagramPacket_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Send_Ljava_net_DatagramPacket_, new JValue (p0));
		}

		static Delegate cb_SetBufferSize_I;
		#pragma warning disable 0169
		static Delegate GetSetBufferSize_IHandler ()
		{
			if (cb_SetBufferSize_I == null)
				cb_SetBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBufferSize_I);
			return cb_SetBufferSize_I;
		}

		/// <summary>
		/// The int argument arrives by value from Java, so only the object handle needs mapping to
		/// its managed peer.
		/// </summary>
		static void n_SetBufferSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocketTask __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBufferSize (p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetBufferSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']/method[@name='SetBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetBufferSize", "(I)V", "GetSetBufferSize_IHandler")]
		public virtual unsafe void SetBufferSize (int p0)
		{
			// The size is passed unchanged as a JNI int; nothing on this side checks its range, so
			// any limits belong to the Java method.
			if (id_SetBufferSize_I == IntPtr.Zero)
				id_SetBufferSize_I = JNIEnv.GetMethodID (class_ref, "SetBufferSize", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetBufferSize_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_SetBufferSize_I, new JValue (p0));
		}

		static Delegate cb_SetMulticastTTL_I;
		#pragma warning disable 0169
		static Delegate GetSetMulticastTTL_IHandler ()
		{
			if (cb_SetMulticastTTL_I == null)
				cb_SetMulticastTTL_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMulticastTTL_I);
			return cb_SetMulticastTTL_I;
		}

		/// <summary>
		/// Forwards a Java call of SetMulticastTTL, with its int argument unchanged, to the managed
		/// virtual method.
		/// </summary>
		static void n_SetMulticastTTL_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocketTask __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMulticastTTL (p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetMulticastTTL_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']/method[@name='SetMulticastTTL' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetMulticastTTL", "(I)V", "GetSetMulticastTTL_IHandler")]
		public virtual unsafe void SetMulticastTTL (int p0)
		{
			// The TTL value is passed as given, so 1 stays 1, with no bounds check on the managed
			// side; the ID is cached on the first call.
			if (id_SetMulticastTTL_I == IntPtr.Zero)
				id_SetMulticastTTL_I = JNIEnv.GetMethodID (class_ref, "SetMulticastTTL", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_SetMulticastTTL_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_SetMulticastTTL_I, new JValue (p0));
		}

		/// <summary>
		/// Delegate behind the Java Runnable run method, built lazily in the same way as the other
		/// cb_ fields.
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
		/// Lets a Java call of run reach the managed Run, so an override in a managed subclass
		/// takes effect there.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocketTask __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// The lookup uses the lowercase Java name "run" as registered, unlike most methods in
			// this class, whose Java names start with a capital letter.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

		static Delegate cb_setRecvTimeout_I;
		#pragma warning disable 0169
		static Delegate GetSetRecvTimeout_IHandler ()
		{
			if (cb_setRecvTimeout_I == null)
				cb_setRecvTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecvTimeout_I);
			return cb_setRecvTimeout_I;
		}

		/// <summary>
		/// Forwards the timeout value from Java, as received, to the managed SetRecvTimeout.
		/// </summary>
		static void n_SetRecvTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocketTask __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocketTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRecvTimeout (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRecvTimeout_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocketTask']/method[@name='setRecvTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRecvTimeout", "(I)V", "GetSetRecvTimeout_IHandler")]
		public virtual unsafe void SetRecvTimeout (int p0)
		{
			// The lowercase Java name setRecvTimeout must match the Register attribute exactly, or
			// the lookup finds no method; the int value is passed through unchanged.
			if (id_setRecvTimeout_I == IntPtr.Zero)
				id_setRecvTimeout_I = JNIEnv.GetMethodID (class_ref, "setRecvTimeout", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRecvTimeout_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setRecvTimeout_I, new JValue (p0));
		}

	}
}
