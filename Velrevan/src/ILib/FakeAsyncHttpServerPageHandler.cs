/*
 * Wraps a Java request-handler class that implements org.apache.http.protocol.HttpRequestHandler
 * and is built from a string and an AsyncHttpServerHandler. Constructing the wrapper creates the
 * Java object through JNI, and Handle forwards request, response and context to the Java handle
 * method. Java can also call into a managed subclass through the connector and the n_ callback,
 * which turn the three JNI references into managed wrappers. The interface method is named Handle,
 * which hides the inherited JNI Handle property, so the code casts to Java.Lang.Object whenever it
 * needs the object's JNI reference.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServerPageHandler']"
	[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncHttpServerPageHandler", DoNotGenerateAcw=true)]
	public class FakeAsyncHttpServerPageHandler : global::Java.Lang.Object, global::Org.Apache.Http.Protocol.IHttpRequestHandler {

		/// <summary>
		/// Class handle cached by FindClass on first use of class_ref and shared by the constructor
		/// and method ID lookups.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncHttpServerPageHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two properties decide when Handle dispatches virtually and when it
		/// dispatches non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FakeAsyncHttpServerPageHandler); }
		}

		/// <summary>
		/// Binds a managed wrapper to an existing Java object; no Java constructor runs.
		/// </summary>
		protected FakeAsyncHttpServerPageHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServerPageHandler']/constructor[@name='FakeAsyncHttpServerPageHandler' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velrevan.ILib.AsyncHttpServerHandler']]"
		[Register (".ctor", "(Ljava/lang/String;Lvelrevan/ILib/AsyncHttpServerHandler;)V", "")]
		public unsafe FakeAsyncHttpServerPageHandler (string p0, global::Velrevan.ILib.IAsyncHttpServerHandler p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The cast reaches the inherited JNI handle, because inside this class Handle names
			// the request-handling method. A nonzero handle means a Java peer already exists.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java string is made before branching because both branches pass it to a
			// constructor, and each branch frees it after its call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A managed subclass gets an instance of its own Java type, built with the same
			// constructor signature, so Java calls to handle reach the subclass override.
			if (GetType () != typeof (FakeAsyncHttpServerPageHandler)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Lvelrevan/ILib/AsyncHttpServerHandler;)V", new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			if (id_ctor_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lvelrevan/ILib/AsyncHttpServerHandler;)V");
			// For the exact type, the cached <init> ID constructs this Java class directly, and
			// TransferLocalRef makes the result this object's handle.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_, new JValue (native_p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
		}


		#pragma warning disable 0169

		static Delegate cb_handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_;
		#pragma warning restore 0169
		static IntPtr id_handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_;

		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Handle. The delegate's five IntPtr
		/// parameters are the JNI env, this and the three handle arguments.
		/// </summary>
		static Delegate GetHandle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_Handler ()
		{
			if (cb_handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_ == null)
				cb_handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_);
			return cb_handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_;
		}

		static void n_Handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			FakeAsyncHttpServerPageHandler __this = global::Java.Lang.Object.GetObject<FakeAsyncHttpServerPageHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			// All three arguments are borrowed from the calling Java frame, so each is wrapped
			// with DoNotTransfer and none is freed here.
			global::Org.Apache.Http.IHttpRequest p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpResponse p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.Protocol.IHttpContext p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.Protocol.IHttpContext> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Handle (p0, p1, p2);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServerPageHandler']/method[@name='handle' and count(parameter)=3 and parameter[1][@type='org.apache.http.HttpRequest'] and parameter[2][@type='org.apache.http.HttpResponse'] and parameter[3][@type='org.apache.http.protocol.HttpContext']]"
		[Register ("handle", "(Lorg/apache/http/HttpRequest;Lorg/apache/http/HttpResponse;Lorg/apache/http/protocol/HttpContext;)V", "GetHandle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_Handler")]
		public virtual unsafe void Handle (global::Org.Apache.Http.IHttpRequest p0, global::Org.Apache.Http.IHttpResponse p1, global::Org.Apache.Http.Protocol.IHttpContext p2)
		{
			if (id_handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_ == IntPtr.Zero)
				id_handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_ = JNIEnv.GetMethodID (class_ref, "handle", "(Lorg/apache/http/HttpRequest;Lorg/apache/http/HttpResponse;Lorg/apache/http/protocol/HttpContext;)V");
			// Virtual for the exact type. For a managed subclass, the non-virtual call reaches
			// this Java class's handle, so an override that calls base.Handle does not come back
			// into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, id_handle_Lorg_apache_http_HttpRequest_Lorg_apache_http_HttpResponse_Lorg_apache_http_protocol_HttpContext_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}
}
