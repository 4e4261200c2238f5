/*
 * Wraps a Java object that implements velrevan/ILib/AsyncHttpClientHandler so managed code can
 * call its OnResponse. It also carries the native callback that lets Java call a managed
 * implementation. The constructor validates the handle and keeps a global reference to the
 * object's class. OnResponse looks up the Java method ID on that class once and calls through JNI,
 * while n_OnResponse turns incoming JNI handles into managed wrappers. Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/interface[@name='AsyncHttpClientHandler']"
	[global::Android.Runtime.Register ("velrevan/ILib/AsyncHttpClientHandler", DoNotGenerateAcw=true)]
	internal class IAsyncHttpClientHandlerInvoker : global::Java.Lang.Object, IAsyncHttpClientHandler {

		/// <summary>
		/// Holds a global reference to the wrapped object's runtime class. It is global because a
		/// local reference would be freed when the current JNI frame returns; Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The class is looked up once, when the type is initialised, and Validate tests each
		/// handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/AsyncHttpClientHandler");

		public static IAsyncHttpClientHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAsyncHttpClientHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Any handle whose object does not implement the Java interface is rejected before the
			// base constructor takes it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.AsyncHttpClientHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip the delete, so the global reference is
			// freed at most once.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAsyncHttpClientHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then deleted, which leaves
			// exactly one reference held.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAsyncHttpClientHandlerInvoker); }
		}

		static Delegate cb_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method by name, through the connector string on the interface's
		/// Register attribute, which is why the unused-member warning is suppressed. The delegate
		/// is built once and cached in the static field.
		/// </summary>
		static Delegate GetOnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_Handler ()
		{
			if (cb_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_ == null)
				cb_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_);
			return cb_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_;
		}

		static void n_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer leaves ownership of the incoming references with the JNI caller, so
			// these wrappers do not free them.
			global::Velrevan.ILib.IAsyncHttpClientHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.IAsyncHttpClientHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpResponse p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Http.IHttpRequest p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_;
		public void OnResponse (global::Org.Apache.Http.IHttpResponse p0, global::Org.Apache.Http.IHttpRequest p1, global::Java.Lang.Object p2)
		{
			// The method ID is resolved on the first call and cached per instance; IntPtr.Zero
			// means it has not been looked up yet.
			if (id_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_ == IntPtr.Zero)
				id_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "OnResponse", "(Lorg/apache/http/HttpResponse;Lorg/apache/http/HttpRequest;Ljava/lang/Object;)V");
			JNIEnv.CallVoidMethod (Handle, id_OnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}
}
