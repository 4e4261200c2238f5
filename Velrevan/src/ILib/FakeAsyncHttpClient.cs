/*
 * Exposes a Java HTTP client class to managed code through JNI: each property reads or writes one
 * static Java field, each method calls the matching Java method, and the constructor creates the
 * Java peer that the wrapper's Handle refers to. JNI field and method IDs are looked up on first
 * use and kept in static IntPtr fields, and every lookup is resolved against the class reference
 * cached by class_ref. Virtual methods work in both directions: managed calls go out through
 * JNIEnv, and each Get...Handler and n_... pair lets a Java call on a managed subclass reach its
 * C# override. The two AddRequest overloads take either an HTTPMessage with a string or an Apache
 * HttpRequest with a SocketAddress, each followed by an object and a handler.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']"
	[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncHttpClient", DoNotGenerateAcw=true)]
	public class FakeAsyncHttpClient : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/field[@name='ConnectionTimeoutInMilliseconds']"
		[Register ("ConnectionTimeoutInMilliseconds")]
		public static int ConnectionTimeoutInMilliseconds {
			// The field ID is looked up once, by name and the JNI type signature "I" (a Java int),
			// and then reused; IntPtr.Zero in the cache field means it has not been resolved yet.
			get {
				if (ConnectionTimeoutInMilliseconds_jfieldId == IntPtr.Zero)
					ConnectionTimeoutInMilliseconds_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConnectionTimeoutInMilliseconds", "I");
				return JNIEnv.GetStaticIntField (class_ref, ConnectionTimeoutInMilliseconds_jfieldId);
			}
			// Writes go straight to the Java static field, so all wrappers and any Java code
			// reading ConnectionTimeoutInMilliseconds see the new value at once; no managed copy
			// is kept.
			set {
				if (ConnectionTimeoutInMilliseconds_jfieldId == IntPtr.Zero)
					ConnectionTimeoutInMilliseconds_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ConnectionTimeoutInMilliseconds", "I");
				JNIEnv.SetStaticField (class_ref, ConnectionTimeoutInMilliseconds_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for the property above, filled by whichever accessor runs first,
		/// getter or setter.
		/// </summary>
		static IntPtr ConnectionTimeoutInMilliseconds_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/field[@name='SyncObject']"
		[Register ("SyncObject")]
		protected static global::Java.Lang.Object SyncObject {
			// The signature "Ljava/lang/Object;" matches a field holding a reference of any Java
			// object type, and the IntPtr read from it is a JNI local reference.
			get {
				if (SyncObject_jfieldId == IntPtr.Zero)
					SyncObject_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SyncObject", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SyncObject_jfieldId);
				// TransferLocalRef makes GetObject responsible for that local reference, which is
				// why no DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SyncObject_jfieldId == IntPtr.Zero)
					SyncObject_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SyncObject", "Ljava/lang/Object;");
				// The managed value is turned into a new local JNI reference just for the field
				// write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SyncObject_jfieldId, native_value);
				// The Java field keeps its own reference to the object, so the temporary local
				// reference is released as soon as the write is done.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr SyncObject_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/field[@name='idNumber']"
		[Register ("idNumber")]
		protected static int IdNumber {
			// Same lazy lookup as the other int field; the getter and the setter share
			// idNumber_jfieldId, so either one may resolve it.
			get {
				if (idNumber_jfieldId == IntPtr.Zero)
					idNumber_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "idNumber", "I");
				return JNIEnv.GetStaticIntField (class_ref, idNumber_jfieldId);
			}
			set {
				if (idNumber_jfieldId == IntPtr.Zero)
					idNumber_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "idNumber", "I");
				JNIEnv.SetStaticField (class_ref, idNumber_jfieldId, value);
			}
		}

		static IntPtr idNumber_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/field[@name='threadNumber']"
		[Register ("threadNumber")]
		protected static int ThreadNumber {
			// Resolved and cached the same way as IdNumber, under the Java field name
			// "threadNumber".
			get {
				if (threadNumber_jfieldId == IntPtr.Zero)
					threadNumber_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "threadNumber", "I");
				return JNIEnv.GetStaticIntField (class_ref, threadNumber_jfieldId);
			}
			set {
				if (threadNumber_jfieldId == IntPtr.Zero)
					threadNumber_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "threadNumber", "I");
				JNIEnv.SetStaticField (class_ref, threadNumber_jfieldId, value);
			}
		}

		static IntPtr threadNumber_jfieldId;
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in on first use, so later class_ref
		/// reads return it without another lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID, method ID and static call in this class is resolved against this
		/// reference, so it must name the same Java class as the Register attribute on the type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncHttpClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level of the hierarchy this wrapper binds; the
		/// method wrappers compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FakeAsyncHttpClient); }
		}

		/// <summary>
		/// Used when a wrapper is made for a Java object that already exists; transfer says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected FakeAsyncHttpClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, "&lt;init&gt;" with signature
		/// "()V".
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/constructor[@name='FakeAsyncHttpClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FakeAsyncHttpClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example when the Java
			// side created the object first, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the Java type registered for that
			// subclass rather than FakeAsyncHttpClient itself, so Java calls on the object can
			// reach the subclass's overrides.
			if (GetType () != typeof (FakeAsyncHttpClient)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// Only an exact FakeAsyncHttpClient gets here; NewObject creates it through the cached
			// constructor ID, and TransferLocalRef lets SetHandle take over the new local
			// reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate, so only one native callback is ever created for this overload; the
		/// getter below fills it on its first call.
		/// </summary>
		static Delegate cb_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of the HTTPMessage overload; the
		/// runtime calls it when binding the Java method to managed code, so that Java calls are
		/// sent to n_AddRequest.
		/// </summary>
		static Delegate GetAddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_Handler ()
		{
			if (cb_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ == null)
				cb_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_);
			return cb_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_;
		}

		/// <summary>
		/// Entry point from Java: each handle is wrapped with DoNotTransfer because the references
		/// still belong to the JNI caller, and then the virtual AddRequest runs, so a C# override
		/// receives the call.
		/// </summary>
		static void n_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			FakeAsyncHttpClient __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.FakeAsyncHttpClient> (native__this, JniHandleOwnership.DoNotTransfer);
			Velrevan.ILib.HTTPMessage p0 = global::Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			Velrevan.ILib.IAsyncHttpClientHandler p3 = global::Java.Lang.Object.GetObject<Velrevan.ILib.IAsyncHttpClientHandler> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddRequest (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/method[@name='AddRequest' and count(parameter)=4 and parameter[1][@type='velrevan.ILib.HTTPMessage'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='velrevan.ILib.AsyncHttpClientHandler']]"
		[Register ("AddRequest", "(Lvelrevan/ILib/HTTPMessage;Ljava/lang/String;Ljava/lang/Object;Lvelrevan/ILib/AsyncHttpClientHandler;)V", "GetAddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_Handler")]
		public virtual unsafe void AddRequest (global::Velrevan.ILib.HTTPMessage p0, string p1, global::Java.Lang.Object p2, global::Velrevan.ILib.IAsyncHttpClientHandler p3)
		{
			if (id_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ == IntPtr.Zero)
				id_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ = JNIEnv.GetMethodID (class_ref, "AddRequest", "(Lvelrevan/ILib/HTTPMessage;Ljava/lang/String;Ljava/lang/Object;Lvelrevan/ILib/AsyncHttpClientHandler;)V");
			// The managed string is copied into a new Java string, and its local reference is
			// freed once the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// An exact FakeAsyncHttpClient gets a normal virtual call; a subclass's override may
			// call this base method, and a virtual call would then reach the subclass's Java
			// override and loop back into the managed override, so the nonvirtual call runs this
			// class's Java code instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_AddRequest_Lvelrevan_ILib_HTTPMessage_Ljava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Same callback caching as the HTTPMessage overload, here for the overload that takes an
		/// Apache HttpRequest and a SocketAddress.
		/// </summary>
		static Delegate cb_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_;
#pragma warning disable 0169
		static Delegate GetAddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_Handler ()
		{
			if (cb_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ == null)
				cb_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_);
			return cb_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_;
		}

		/// <summary>
		/// Unlike the other overload, no string conversion is needed; all four arguments are
		/// wrapped as Java objects without taking ownership of their references.
		/// </summary>
		static void n_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			FakeAsyncHttpClient __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.FakeAsyncHttpClient> (native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHttpRequest p0 = global::Java.Lang.Object.GetObject<Org.Apache.Http.IHttpRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Net.SocketAddress p1 = global::Java.Lang.Object.GetObject<Java.Net.SocketAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			Velrevan.ILib.IAsyncHttpClientHandler p3 = global::Java.Lang.Object.GetObject<Velrevan.ILib.IAsyncHttpClientHandler> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddRequest (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		static IntPtr id_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/method[@name='AddRequest' and count(parameter)=4 and parameter[1][@type='org.apache.http.HttpRequest'] and parameter[2][@type='java.net.SocketAddress'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='velrevan.ILib.AsyncHttpClientHandler']]"
		[Register ("AddRequest", "(Lorg/apache/http/HttpRequest;Ljava/net/SocketAddress;Ljava/lang/Object;Lvelrevan/ILib/AsyncHttpClientHandler;)V", "GetAddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_Handler")]
		public virtual unsafe void AddRequest (global::Org.Apache.Http.IHttpRequest p0, global::Java.Net.SocketAddress p1, global::Java.Lang.Object p2, global::Velrevan.ILib.IAsyncHttpClientHandler p3)
		{
			if (id_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ == IntPtr.Zero)
				id_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ = JNIEnv.GetMethodID (class_ref, "AddRequest", "(Lorg/apache/http/HttpRequest;Ljava/net/SocketAddress;Ljava/lang/Object;Lvelrevan/ILib/AsyncHttpClientHandler;)V");
			// All four arguments are already Java objects, so each JValue passes the argument's
			// handle directly and no local references are left to free afterward.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_AddRequest_Lorg_apache_http_HttpRequest_Ljava_net_SocketAddress_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr id_AddRequest_SingleThreaded_Lvelrevan_ILib_HTTPMessage_Landroid_net_Uri_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/method[@name='AddRequest_SingleThreaded' and count(parameter)=4 and parameter[1][@type='velrevan.ILib.HTTPMessage'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='velrevan.ILib.AsyncHttpClientHandler']]"
		[Register ("AddRequest_SingleThreaded", "(Lvelrevan/ILib/HTTPMessage;Landroid/net/Uri;Ljava/lang/Object;Lvelrevan/ILib/AsyncHttpClientHandler;)V", "")]
		public static unsafe void AddRequest_SingleThreaded (global::Velrevan.ILib.HTTPMessage p0, global::Android.Net.Uri p1, global::Java.Lang.Object p2, global::Velrevan.ILib.IAsyncHttpClientHandler p3)
		{
			// Static method: the ID comes from GetStaticMethodID and the call goes to the class
			// rather than an instance; the empty connector in its Register attribute means there
			// is no Java-to-managed callback, so it cannot be overridden.
			if (id_AddRequest_SingleThreaded_Lvelrevan_ILib_HTTPMessage_Landroid_net_Uri_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ == IntPtr.Zero)
				id_AddRequest_SingleThreaded_Lvelrevan_ILib_HTTPMessage_Landroid_net_Uri_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_ = JNIEnv.GetStaticMethodID (class_ref, "AddRequest_SingleThreaded", "(Lvelrevan/ILib/HTTPMessage;Landroid/net/Uri;Ljava/lang/Object;Lvelrevan/ILib/AsyncHttpClientHandler;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_AddRequest_SingleThreaded_Lvelrevan_ILib_HTTPMessage_Landroid_net_Uri_Ljava_lang_Object_Lvelrevan_ILib_AsyncHttpClientHandler_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr id_GetBufferFromResponse_Lorg_apache_http_HttpResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/method[@name='GetBufferFromResponse' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpResponse']]"
		[Register ("GetBufferFromResponse", "(Lorg/apache/http/HttpResponse;)[B", "")]
		public static unsafe byte[] GetBufferFromResponse (global::Org.Apache.Http.IHttpResponse p0)
		{
			if (id_GetBufferFromResponse_Lorg_apache_http_HttpResponse_ == IntPtr.Zero)
				id_GetBufferFromResponse_Lorg_apache_http_HttpResponse_ = JNIEnv.GetStaticMethodID (class_ref, "GetBufferFromResponse", "(Lorg/apache/http/HttpResponse;)[B");
			try {
				// The Java method returns a local reference to a byte[]; GetArray copies its
				// contents into a new managed byte array and, under TransferLocalRef, releases the
				// Java reference.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_GetBufferFromResponse_Lorg_apache_http_HttpResponse_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_Shutdown;
#pragma warning disable 0169
		/// <summary>
		/// Creates, on first request, the single delegate that Java's Shutdown is bound to for
		/// managed subclasses.
		/// </summary>
		static Delegate GetShutdownHandler ()
		{
			if (cb_Shutdown == null)
				cb_Shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_Shutdown;
		}

		/// <summary>
		/// A Java-side Shutdown call on a managed subclass arrives here and is dispatched to the
		/// virtual C# Shutdown.
		/// </summary>
		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			FakeAsyncHttpClient __this = global::Java.Lang.Object.GetObject<Velrevan.ILib.FakeAsyncHttpClient> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		static IntPtr id_Shutdown;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpClient']/method[@name='Shutdown' and count(parameter)=0]"
		[Register ("Shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			// Same split between virtual and nonvirtual calls as AddRequest, with no arguments to
			// marshal.
			if (id_Shutdown == IntPtr.Zero)
				id_Shutdown = JNIEnv.GetMethodID (class_ref, "Shutdown", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Shutdown);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Shutdown);
		}
	}
}
