/*
 * Exposes a Java class to managed code through JNI: each member turns a C# call into a call on the
 * Java object behind Handle, and the static n_ methods carry calls made from Java back into
 * managed overrides. Every field, method and constructor ID is looked up on first use and kept in
 * a static field, all resolved against the class reference cached in java_class_handle. A
 * constructor must attach the Java object before any other member is used, since every member
 * passes Handle to JNI. Each virtual member makes a virtual call for the exact type and a
 * nonvirtual call against ThresholdClass for managed subclasses, so a subclass override that calls
 * base reaches the Java implementation rather than looping back into itself.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']"
	[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncMulticastSocket", DoNotGenerateAcw=true)]
	public class FakeAsyncMulticastSocket : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the Java field factory; it stays zero until the first Factory access
		/// resolves it, and the getter and setter share it.
		/// </summary>
		static IntPtr factory_jfieldId;

		/// <java-name>
		/// factory
		/// </java-name>
		[Register ("factory")]
		protected global::Velrevan.ILib.ILibThreadFactory Factory {
			get {
				// Resolved lazily with the descriptor Lvelrevan/ILib/ILibThreadFactory;, which
				// must match the Java field's declared type exactly or the lookup fails.
				if (factory_jfieldId == IntPtr.Zero)
					factory_jfieldId = JNIEnv.GetFieldID (class_ref, "factory", "Lvelrevan/ILib/ILibThreadFactory;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, factory_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the wrapper,
				// so no separate DeleteLocalRef is needed on this path.
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ILibThreadFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (factory_jfieldId == IntPtr.Zero)
					factory_jfieldId = JNIEnv.GetFieldID (class_ref, "factory", "Lvelrevan/ILib/ILibThreadFactory;");
				// The value is turned into a temporary local handle only for the SetField call,
				// and that handle is released right after, so the setter leaves no local reference
				// behind.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, factory_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// FindClass stores the resolved class in java_class_handle through the ref argument, so
		/// later reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncMulticastSocket", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this decides dispatch in every bound member: the GetType ()
		/// == ThresholdType test fails only for managed subclasses, which then call the
		/// implementation in this Java class directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FakeAsyncMulticastSocket); }
		}

		/// <summary>
		/// Class handle filled in by class_ref and shared by all instances.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected FakeAsyncMulticastSocket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the (int, AsyncUDPSocketHandler) Java constructor, cached across
		/// instances.
		/// </summary>
		static IntPtr id_ctor_ILvelrevan_ILib_AsyncUDPSocketHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/constructor[@name='FakeAsyncMulticastSocket' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='velrevan.ILib.AsyncUDPSocketHandler']]"
		[Register (".ctor", "(ILvelrevan/ILib/AsyncUDPSocketHandler;)V", "")]
		public unsafe FakeAsyncMulticastSocket (int p0, global::Velrevan.ILib.IAsyncUDPSocketHandler p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java object is already bound to this managed
			// instance; constructing again would produce a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, CreateInstance builds the Java type registered for that
				// subclass, so Java calls on it can reach the managed overrides through the n_
				// callbacks.
				if (GetType () != typeof (FakeAsyncMulticastSocket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(ILvelrevan/ILib/AsyncUDPSocketHandler;)V", new JValue (p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					// Returning here skips NewObject, which would otherwise create an instance of
					// this base Java class instead of the subclass.
					return;
				}

				// The descriptor (ILvelrevan/ILib/AsyncUDPSocketHandler;)V reads as an int, then
				// an AsyncUDPSocketHandler, returning void; the JValue arguments must follow that
				// same order, p0 then p1.
				if (id_ctor_ILvelrevan_ILib_AsyncUDPSocketHandler_ == IntPtr.Zero)
					id_ctor_ILvelrevan_ILib_AsyncUDPSocketHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILvelrevan/ILib/AsyncUDPSocketHandler;)V");
				// NewObject returns a local reference that SetHandle takes over as the handle this
				// wrapper keeps.
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_ILvelrevan_ILib_AsyncUDPSocketHandler_, new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_ctor_Lvelrevan_ILib_AsyncUDPSocketHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/constructor[@name='FakeAsyncMulticastSocket' and count(parameter)=1 and parameter[1][@type='velrevan.ILib.AsyncUDPSocketHandler']]"
		[Register (".ctor", "(Lvelrevan/ILib/AsyncUDPSocketHandler;)V", "")]
		public unsafe FakeAsyncMulticastSocket (global::Velrevan.ILib.IAsyncUDPSocketHandler p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same binding rule as the two-argument constructor: creation is skipped when a Java
			// object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass path, passing only p0 to the one-argument Java constructor.
				if (GetType () != typeof (FakeAsyncMulticastSocket)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lvelrevan/ILib/AsyncUDPSocketHandler;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Kept apart from the two-argument constructor ID, since a JNI method ID names one
				// exact signature.
				if (id_ctor_Lvelrevan_ILib_AsyncUDPSocketHandler_ == IntPtr.Zero)
					id_ctor_Lvelrevan_ILib_AsyncUDPSocketHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/ILib/AsyncUDPSocketHandler;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_ILib_AsyncUDPSocketHandler_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getTaskIterator, built once and reused.
		/// </summary>
		static Delegate cb_getTaskIterator;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name given in the Register attribute on TaskIterator, not by any call in
		/// this class.
		/// </summary>
		static Delegate GetGetTaskIteratorHandler ()
		{
			if (cb_getTaskIterator == null)
				cb_getTaskIterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaskIterator);
			return cb_getTaskIterator;
		}

		/// <summary>
		/// Runs when Java calls getTaskIterator on an object backed by a managed subclass; it finds
		/// the managed wrapper for native__this without taking its reference and returns a new
		/// local handle for Java to own.
		/// </summary>
		static IntPtr n_GetTaskIterator (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TaskIterator);
		}
#pragma warning restore 0169

		static IntPtr id_getTaskIterator;
		public virtual unsafe global::Java.Util.IIterator TaskIterator {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='getTaskIterator' and count(parameter)=0]"
			[Register ("getTaskIterator", "()Ljava/util/Iterator;", "GetGetTaskIteratorHandler")]
			get {
				if (id_getTaskIterator == IntPtr.Zero)
					id_getTaskIterator = JNIEnv.GetMethodID (class_ref, "getTaskIterator", "()Ljava/util/Iterator;");
				// Exact type calls virtually; a subclass calls this Java class's implementation
				// nonvirtually, so an override that reads base.TaskIterator does not re-enter
				// itself. Either way the returned local reference is handed to the iterator
				// wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod  (Handle, id_getTaskIterator), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getTaskIterator), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for Java calls of JoinMulticastGroup, created on first request.
		/// </summary>
		static Delegate cb_JoinMulticastGroup_Ljava_net_SocketAddress_;
#pragma warning disable 0169
		static Delegate GetJoinMulticastGroup_Ljava_net_SocketAddress_Handler ()
		{
			if (cb_JoinMulticastGroup_Ljava_net_SocketAddress_ == null)
				cb_JoinMulticastGroup_Ljava_net_SocketAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_JoinMulticastGroup_Ljava_net_SocketAddress_);
			return cb_JoinMulticastGroup_Ljava_net_SocketAddress_;
		}

		/// <summary>
		/// Arguments arrive as JNI references owned by the Java caller, hence DoNotTransfer for
		/// both this and p0.
		/// </summary>
		static void n_JoinMulticastGroup_Ljava_net_SocketAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JoinMulticastGroup (p0);
		}
#pragma warning restore 0169

		static IntPtr id_JoinMulticastGroup_Ljava_net_SocketAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='JoinMulticastGroup' and count(parameter)=1 and parameter[1][@type='java.net.SocketAddress']]"
		[Register ("JoinMulticastGroup", "(Ljava/net/SocketAddress;)V", "GetJoinMulticastGroup_Ljava_net_SocketAddress_Handler")]
		public virtual unsafe void JoinMulticastGroup (global::Java.Net.SocketAddress p0)
		{
			// The method ID for JoinMulticastGroup(SocketAddress) is resolved on the first call
			// and reused by every instance afterwards.
			if (id_JoinMulticastGroup_Ljava_net_SocketAddress_ == IntPtr.Zero)
				id_JoinMulticastGroup_Ljava_net_SocketAddress_ = JNIEnv.GetMethodID (class_ref, "JoinMulticastGroup", "(Ljava/net/SocketAddress;)V");
			// A virtual JNI call lets a Java-side override run; managed subclasses go nonvirtual
			// so their own override is not called back recursively.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_JoinMulticastGroup_Ljava_net_SocketAddress_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_JoinMulticastGroup_Ljava_net_SocketAddress_, new JValue (p0));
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
		/// Dispatches a Java call of the one-argument Send to the managed Send (p0), which a
		/// subclass may override.
		/// </summary>
		static void n_Send_Ljava_net_DatagramPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.DatagramPacket p0 = global::Java.Lang.Object.GetObject<global::Java.Net.DatagramPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0);
		}
#pragma warning restore 0169

		static IntPtr id_Send_Ljava_net_DatagramPacket_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='Send' and count(parameter)=1 and parameter[1][@type='java.net.DatagramPacket']]"
		[Register ("Send", "(Ljava/net/DatagramPacket;)V", "GetSend_Ljava_net_DatagramPacket_Handler")]
		public virtual unsafe void Send (global::Java.Net.DatagramPacket p0)
		{
			// The one- and two-argument Send overloads keep separate IDs because their descriptors
			// differ: (Ljava/net/DatagramPacket;)V here, with an extra InetAddress in the other.
			if (id_Send_Ljava_net_DatagramPacket_ == IntPtr.Zero)
				id_Send_Ljava_net_DatagramPacket_ = JNIEnv.GetMethodID (class_ref, "Send", "(Ljava/net/DatagramPacket;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Send_Ljava_net_DatagramPacket_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_Send_Ljava_net_DatagramPacket_, new JValue (p0));
		}

		/// <summary>
		/// Callback for the two-argument Send, kept apart from the one-argument one because its
		/// delegate takes one more argument.
		/// </summary>
		static Delegate cb_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_net_DatagramPacket_Ljava_net_InetAddress_Handler ()
		{
			if (cb_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ == null)
				cb_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_);
			return cb_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Unwraps all three references without taking ownership, then calls the two-argument
		/// managed Send.
		/// </summary>
		static void n_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.DatagramPacket p0 = global::Java.Lang.Object.GetObject<global::Java.Net.DatagramPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Send (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='Send' and count(parameter)=2 and parameter[1][@type='java.net.DatagramPacket'] and parameter[2][@type='java.net.InetAddress']]"
		[Register ("Send", "(Ljava/net/DatagramPacket;Ljava/net/InetAddress;)V", "GetSend_Ljava_net_DatagramPacket_Ljava_net_InetAddress_Handler")]
		public virtual unsafe void Send (global::Java.Net.DatagramPacket p0, global::Java.Net.InetAddress p1)
		{
			if (id_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "Send", "(Ljava/net/DatagramPacket;Ljava/net/InetAddress;)V");
			// p0 and p1 are passed in the order the descriptor lists them; swapping them would
			// pass an InetAddress where Java expects a DatagramPacket.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_Send_Ljava_net_DatagramPacket_Ljava_net_InetAddress_, new JValue (p0), new JValue (p1));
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
		/// An int argument crosses JNI as a plain value, so only native__this needs unwrapping.
		/// </summary>
		static void n_SetBufferSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBufferSize (p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetBufferSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='SetBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetBufferSize", "(I)V", "GetSetBufferSize_IHandler")]
		public virtual unsafe void SetBufferSize (int p0)
		{
			if (id_SetBufferSize_I == IntPtr.Zero)
				id_SetBufferSize_I = JNIEnv.GetMethodID (class_ref, "SetBufferSize", "(I)V");
			// p0 is passed unchanged to Java; no range check is made on the managed side.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SetBufferSize_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SetBufferSize_I, new JValue (p0));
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
		/// Forwards a Java call of SetMulticastTTL to the managed method, with p0 as a plain int.
		/// </summary>
		static void n_SetMulticastTTL_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMulticastTTL (p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetMulticastTTL_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='SetMulticastTTL' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetMulticastTTL", "(I)V", "GetSetMulticastTTL_IHandler")]
		public virtual unsafe void SetMulticastTTL (int p0)
		{
			// Same lazy lookup and dispatch as SetBufferSize, against the Java method
			// SetMulticastTTL with descriptor (I)V.
			if (id_SetMulticastTTL_I == IntPtr.Zero)
				id_SetMulticastTTL_I = JNIEnv.GetMethodID (class_ref, "SetMulticastTTL", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SetMulticastTTL_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SetMulticastTTL_I, new JValue (p0));
		}

		static Delegate cb_SetOwnerName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOwnerName_Ljava_lang_String_Handler ()
		{
			if (cb_SetOwnerName_Ljava_lang_String_ == null)
				cb_SetOwnerName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOwnerName_Ljava_lang_String_);
			return cb_SetOwnerName_Ljava_lang_String_;
		}

		static void n_SetOwnerName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is converted into a managed string; the reference itself stays owned
			// by the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOwnerName (p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetOwnerName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='SetOwnerName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("SetOwnerName", "(Ljava/lang/String;)V", "GetSetOwnerName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOwnerName (string p0)
		{
			if (id_SetOwnerName_Ljava_lang_String_ == IntPtr.Zero)
				id_SetOwnerName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SetOwnerName", "(Ljava/lang/String;)V");
			// The managed string becomes a Java string held through a local reference, used by
			// whichever call follows and deleted afterwards so each call leaves no local reference
			// behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SetOwnerName_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SetOwnerName_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_Start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_Start == null)
				cb_Start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_Start;
		}

		/// <summary>
		/// Java-side calls of Start come back here and run the managed Start, so a subclass
		/// override sees them.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		static IntPtr id_Start;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='Start' and count(parameter)=0]"
		[Register ("Start", "()V", "GetStartHandler")]
		public virtual unsafe void Start ()
		{
			if (id_Start == IntPtr.Zero)
				id_Start = JNIEnv.GetMethodID (class_ref, "Start", "()V");
			// A no-argument call: only Handle and the method ID, plus ThresholdClass for
			// subclasses, are passed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Start);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_Start);
		}

		static Delegate cb_Stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_Stop == null)
				cb_Stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_Stop;
		}

		/// <summary>
		/// Java-side calls of Stop arrive here and run the managed Stop, so a subclass override
		/// sees them too.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_Stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='Stop' and count(parameter)=0]"
		[Register ("Stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			if (id_Stop == IntPtr.Zero)
				id_Stop = JNIEnv.GetMethodID (class_ref, "Stop", "()V");
			// Same dispatch as Start: virtual for the exact type, nonvirtual against
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Stop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_Stop);
		}

		/// <summary>
		/// The Java method is registered as setRecvTimeout with a lower-case s, unlike the other
		/// setters here, while the managed name is SetRecvTimeout.
		/// </summary>
		static Delegate cb_setRecvTimeout_I;
#pragma warning disable 0169
		static Delegate GetSetRecvTimeout_IHandler ()
		{
			if (cb_setRecvTimeout_I == null)
				cb_setRecvTimeout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRecvTimeout_I);
			return cb_setRecvTimeout_I;
		}

		static void n_SetRecvTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Velrevan.ILib.FakeAsyncMulticastSocket __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncMulticastSocket> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRecvTimeout (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setRecvTimeout_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncMulticastSocket']/method[@name='setRecvTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRecvTimeout", "(I)V", "GetSetRecvTimeout_IHandler")]
		public virtual unsafe void SetRecvTimeout (int p0)
		{
			// GetMethodID matches names case-sensitively, so setRecvTimeout here must keep the
			// spelling used in the Register attribute.
			if (id_setRecvTimeout_I == IntPtr.Zero)
				id_setRecvTimeout_I = JNIEnv.GetMethodID (class_ref, "setRecvTimeout", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRecvTimeout_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setRecvTimeout_I, new JValue (p0));
		}

	}
}
