/*
 * Exposes the Java class velrevan/ILib/FakeAsyncUDPSocket to C#, with Create turning a
 * DatagramSocket and a handler into an AsyncUDPSocketTask, plus Start and Stop. Calls made from C#
 * look up a JNI method ID once, cache it in a static field, and invoke the Java method on Handle.
 * Calls made from Java into an overriding C# subclass enter through the n_ callbacks. The
 * Get...Handler method named in each Register attribute builds and caches those callbacks.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	/// <summary>
	/// DoNotGenerateAcw: the Java class already exists, so no callable wrapper is generated for
	/// this type itself.
	/// </summary>
	[Register("velrevan/ILib/FakeAsyncUDPSocket", DoNotGenerateAcw = true)]
	public class FakeAsyncUDPSocket : Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass on first use of class_ref. The ID and delegate fields below
		/// start empty and are each filled once on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static Delegate cb_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_;
		static IntPtr id_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_;
		static Delegate cb_Start_Lvelrevan_ILib_AsyncUDPSocketTask_;
		static IntPtr id_Start_Lvelrevan_ILib_AsyncUDPSocketTask_;
		static Delegate cb_Stop;
		static IntPtr id_Stop;

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass("velrevan/ILib/FakeAsyncUDPSocket", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(FakeAsyncUDPSocket); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected FakeAsyncUDPSocket(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public FakeAsyncUDPSocket() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A non-zero Handle means a Java peer is already attached, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, CreateInstance builds the Java peer of that subclass type instead
			// of a plain velrevan/ILib/FakeAsyncUDPSocket.
			if (GetType() != typeof(FakeAsyncUDPSocket)) {
				SetHandle(JNIEnv.CreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(JNIEnv.NewObject(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetCreate_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_Handler() {
			if (cb_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_ == null)
				cb_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_));
			return cb_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_;
		}

		/// <summary>
		/// Wraps the incoming handles with DoNotTransfer because Java still owns those references.
		/// It then returns the task as a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			var self = Java.Lang.Object.GetObject<FakeAsyncUDPSocket>(native__this, JniHandleOwnership.DoNotTransfer);
			var socket = Java.Lang.Object.GetObject<Java.Net.DatagramSocket>(native_p0, JniHandleOwnership.DoNotTransfer);
			var handler = Java.Lang.Object.GetObject<IAsyncUDPSocketHandler>(native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(self.Create(socket, handler));
		}

		[Register("Create", "(Ljava/net/DatagramSocket;Lvelrevan/ILib/AsyncUDPSocketHandler;)Lvelrevan/ILib/AsyncUDPSocketTask;", "GetCreate_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_Handler")]
		public virtual AsyncUDPSocketTask Create(Java.Net.DatagramSocket p0, IAsyncUDPSocketHandler p1) {
			if (id_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_ == IntPtr.Zero)
				id_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_ = JNIEnv.GetMethodID(class_ref, "Create", "(Ljava/net/DatagramSocket;Lvelrevan/ILib/AsyncUDPSocketHandler;)Lvelrevan/ILib/AsyncUDPSocketTask;");

			var args = new JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);

			// When the runtime type is exactly this class, a virtual call lets any Java override
			// run. For a C# subclass, the nonvirtual call reaches the Java class's own method. A
			// subclass that calls base.Create therefore does not loop back through its Java
			// override into itself.
			if (GetType() == ThresholdType)
				return Java.Lang.Object.GetObject<AsyncUDPSocketTask>(JNIEnv.CallObjectMethod(Handle, id_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_, args), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<AsyncUDPSocketTask>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, id_Create_Ljava_net_DatagramSocket_Lvelrevan_ILib_AsyncUDPSocketHandler_, args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetStart_Lvelrevan_ILib_AsyncUDPSocketTask_Handler() {
			if (cb_Start_Lvelrevan_ILib_AsyncUDPSocketTask_ == null)
				cb_Start_Lvelrevan_ILib_AsyncUDPSocketTask_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Start_Lvelrevan_ILib_AsyncUDPSocketTask_));
			return cb_Start_Lvelrevan_ILib_AsyncUDPSocketTask_;
		}

		/// <summary>
		/// Same pattern as the Create callback, with no return value to convert.
		/// </summary>
		static void n_Start_Lvelrevan_ILib_AsyncUDPSocketTask_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			var self = Java.Lang.Object.GetObject<FakeAsyncUDPSocket>(native__this, JniHandleOwnership.DoNotTransfer);
			var task = Java.Lang.Object.GetObject<AsyncUDPSocketTask>(native_p0, JniHandleOwnership.DoNotTransfer);
			self.Start(task);
		}

		[Register("Start", "(Lvelrevan/ILib/AsyncUDPSocketTask;)V", "GetStart_Lvelrevan_ILib_AsyncUDPSocketTask_Handler")]
		public virtual void Start(AsyncUDPSocketTask p0) {
			if (id_Start_Lvelrevan_ILib_AsyncUDPSocketTask_ == IntPtr.Zero)
				id_Start_Lvelrevan_ILib_AsyncUDPSocketTask_ = JNIEnv.GetMethodID(class_ref, "Start", "(Lvelrevan/ILib/AsyncUDPSocketTask;)V");

			var args = new JValue[1];
			args[0] = new JValue(p0);

			// Same choice between virtual and nonvirtual dispatch as in Create.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_Start_Lvelrevan_ILib_AsyncUDPSocketTask_, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_Start_Lvelrevan_ILib_AsyncUDPSocketTask_, args);
		}

		static Delegate GetStopHandler() {
			if (cb_Stop == null)
				cb_Stop = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Stop));
			return cb_Stop;
		}

		static void n_Stop(IntPtr jnienv, IntPtr native__this) {
			var self = Java.Lang.Object.GetObject<FakeAsyncUDPSocket>(native__this, JniHandleOwnership.DoNotTransfer);
			self.Stop();
		}

		[Register("Stop", "()V", "GetStopHandler")]
		public virtual void Stop() {
			if (id_Stop == IntPtr.Zero)
				id_Stop = JNIEnv.GetMethodID(class_ref, "Stop", "()V");

			// Stop takes no arguments, so the call passes no JValue array.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_Stop);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, id_Stop);
		}
	}
}
