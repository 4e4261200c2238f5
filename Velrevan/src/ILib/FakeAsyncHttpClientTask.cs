/*
 * Wraps a Java class that implements java.lang.Runnable: the constructor creates the Java object
 * from an Apache HttpRequest, a SocketAddress, an object and a handler, and Run calls its run
 * method through JNI. As in the client wrapper, JNI IDs are cached in static fields on first use,
 * and the n_Run callback lets Java's run reach a C# override in a managed subclass.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClientTask']"
	[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncHttpClientTask", DoNotGenerateAcw=true)]
	public class FakeAsyncHttpClientTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Cached class reference, filled in by FindClass on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncHttpClientTask", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FakeAsyncHttpClientTask); }
		}

		protected FakeAsyncHttpClientTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClientTask']/constructor[@name='FakeAsyncHttpClientTask' and count(parameter)=4 and parameter[1][@type='org.apache.http.HttpRequest'] and parameter[2][@type='java.net.SocketAddress'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='velrevan.ILib.AsyncHttpClientHandler']]"
		[Register (".ctor", "(Lorg/apache/http/HttpRequest;Ljava/net/SocketAddress;Ljava/lang/Object;Lvelrevan/ILib/AsyncHttpClientHandler;)V", "")]
		public unsafe FakeAsyncHttpClientTask (global::Org.Apache.Http.IHttpRequest p0, global::Java.Net.SocketAddress p1, global::Java.Lang.Object p2, global::Velrevan.ILib.IAsyncHttpClientHandler p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached peer means the Java object already exists, so the four arguments are not
			// used to build another.
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass, the arguments go to CreateInstance, which calls the same constructor
			// signature on the subclass's Java type.
			if (GetType () != typeof (FakeAsyncHttpClientTask)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Lorg/apache/http/HttpRequest;Ljava/net/SocketAddress;Ljava/lang/Object;Lvelrevan/ILib/AsyncHttpClientHandler;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Exact type only: the four-argument "<init>" ID is cached, and NewObject creates the
			// instance with each JValue passing an argument's handle.
			if (id_ctor_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ == IntPtr.Zero)
				id_ctor_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/http/HttpRequest;Ljava/net/SocketAddress;Ljava/lang/Object;Lvelrevan/ILib/AsyncHttpClientHandler;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_run;
#pragma warning disable 0169
		/// <summary>
		/// Returns the one delegate bound to Java's run, creating it on the first request.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			FakeAsyncHttpClientTask __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.FakeAsyncHttpClientTask> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClientTask']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// A subclass gets a nonvirtual call to this class's Java run, so a base call from a C#
			// override does not loop back into that override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

	}
}
