/*
 * Wraps a Java Runnable built from a ServerSocket and a FakeAsyncHttpServer, so managed code can
 * create it and run it, or pass it wherever an IRunnable is taken. The constructor makes the Java
 * object, and Run forwards to its Java run method. A managed subclass that overrides Run is
 * reached from Java through the GetRunHandler connector and n_Run.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServerTask']"
	[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncHttpServerTask", DoNotGenerateAcw=true)]
	public class FakeAsyncHttpServerTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncHttpServerTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FakeAsyncHttpServerTask); }
		}

		protected FakeAsyncHttpServerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_net_ServerSocket_Lvelrevan_ILib_FakeAsyncHttpServer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServerTask']/constructor[@name='FakeAsyncHttpServerTask' and count(parameter)=2 and parameter[1][@type='java.net.ServerSocket'] and parameter[2][@type='velrevan.ILib.FakeAsyncHttpServer']]"
		[Register (".ctor", "(Ljava/net/ServerSocket;Lvelrevan/ILib/FakeAsyncHttpServer;)V", "")]
		public unsafe FakeAsyncHttpServerTask (global::Java.Net.ServerSocket p0, global::Velrevan.ILib.FakeAsyncHttpServer p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its own Java type, created with the same two arguments, so
			// Java's run calls reach the override. Both arguments pass by their existing handles,
			// so no local reference needs freeing in either branch.
			if (GetType () != typeof (FakeAsyncHttpServerTask)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/net/ServerSocket;Lvelrevan/ILib/FakeAsyncHttpServer;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Ljava_net_ServerSocket_Lvelrevan_ILib_FakeAsyncHttpServer_ == IntPtr.Zero)
				id_ctor_Ljava_net_ServerSocket_Lvelrevan_ILib_FakeAsyncHttpServer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/net/ServerSocket;Lvelrevan/ILib/FakeAsyncHttpServer;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_net_ServerSocket_Lvelrevan_ILib_FakeAsyncHttpServer_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}


		#pragma warning disable 0169

		static Delegate cb_run;
		#pragma warning restore 0169
		static IntPtr id_run;

		#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Java's this reference is borrowed, hence DoNotTransfer; GetObject finds the managed peer
		/// and its Run override is called.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			FakeAsyncHttpServerTask __this = global::Java.Lang.Object.GetObject<FakeAsyncHttpServerTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServerTask']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public unsafe virtual void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// Virtual dispatch for the exact type, non-virtual for subclasses, so base.Run reaches
			// the Java run method instead of looping back into the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

	}
}
