/*
 * Exposes a Java class of the same name to managed code through JNI. Three protected static
 * properties read and write the class's static Java fields, and the instance members forward port
 * lookup, request handling, virtual-directory registration and start/stop to the Java methods.
 * Each member looks up its JNI field or method ID on first use and keeps it in a static IntPtr,
 * resolved against class_ref, which keeps the class handle in java_class_handle. Calls flow two
 * ways: managed callers go through the virtual members, which choose virtual or non-virtual JNI
 * dispatch by comparing GetType() with ThresholdType. Java callers reach managed overrides through
 * the Get...Handler connectors named in each Register attribute and their n_ callbacks.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']"
	[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncHttpServer", DoNotGenerateAcw=true)]
	public class FakeAsyncHttpServer : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field IDs for the three static fields below; each starts as IntPtr.Zero and
		/// is filled by whichever get or set first finds it zero, then reused by both accessors.
		/// </summary>
		static IntPtr SyncObject_jfieldId;
		static IntPtr instanceNumber_jfieldId;
		static IntPtr threadNumber_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/field[@name='SyncObject']"
		[Register ("SyncObject")]
		protected static unsafe Java.Lang.Object SyncObject {
			get {
				// The type signature must match the Java field exactly, or GetStaticFieldID fails
				// instead of returning a usable ID.
				if (SyncObject_jfieldId == IntPtr.Zero)
					SyncObject_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SyncObject", "Ljava/lang/Object;");
				// The JNI call returns a new local reference, which the next line hands to the
				// managed wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SyncObject_jfieldId);
				// TransferLocalRef lets GetObject take ownership of that local reference, so it is
				// not deleted here; the result is the managed peer for whatever object the Java
				// field holds.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SyncObject_jfieldId == IntPtr.Zero)
					SyncObject_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SyncObject", "Ljava/lang/Object;");
				// The Java field needs a JNI handle rather than a managed object, so the value is
				// first turned into a local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SyncObject_jfieldId, native_value);
				// Once stored, the Java field holds its own reference, so the temporary local
				// reference is freed; without this each set would leave one local reference
				// behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/field[@name='instanceNumber']"
		[Register ("instanceNumber")]
		protected static unsafe int InstanceNumber {
			get {
				if (instanceNumber_jfieldId == IntPtr.Zero)
					instanceNumber_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "instanceNumber", "I");
				// The value is read from the Java field on every access and never cached in
				// managed code, so a change made by Java code shows up on the next read.
				return JNIEnv.GetStaticIntField (class_ref, instanceNumber_jfieldId);
			}
			set {
				if (instanceNumber_jfieldId == IntPtr.Zero)
					instanceNumber_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "instanceNumber", "I");
				// Writes go straight to the Java static field; an int needs no local reference, so
				// nothing is freed afterwards.
				JNIEnv.SetStaticField (class_ref, instanceNumber_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/field[@name='threadNumber']"
		[Register ("threadNumber")]
		protected static unsafe int ThreadNumber {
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

		/// <summary>
		/// Class handle filled by JNIEnv.FindClass on first use of class_ref and reused by every
		/// field and method ID lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass searches only while java_class_handle is still zero; after that it
				// returns the stored handle.
				return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncHttpServer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding ends. An object whose exact
		/// type is FakeAsyncHttpServer dispatches virtually, while a managed subclass dispatches
		/// non-virtually to this class's Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FakeAsyncHttpServer); }
		}

		/// <summary>
		/// Used when a managed wrapper is made for a Java object that already exists; transfer says
		/// whether the wrapper takes over the passed reference.
		/// </summary>
		protected FakeAsyncHttpServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/constructor[@name='FakeAsyncHttpServer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FakeAsyncHttpServer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, as when Java code created the object and the
			// managed side is being bound to it, no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java counterpart so Java can call its overrides;
			// CreateInstance builds that subclass's Java type with the no-argument constructor
			// instead of this class.
			if (GetType () != typeof (FakeAsyncHttpServer)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// For the exact type, the Java constructor is found once by its <init> name and ()V
			// signature and kept in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef makes the new local reference this object's handle, so the Java
			// instance lives as long as the managed object holds it.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}


		#pragma warning disable 0169

		/// <summary>
		/// Delegate given to the runtime when Java calls getLocalPort on a managed subclass. It is
		/// static so it is built once and stays reachable while Java can still call it.
		/// </summary>
		static Delegate cb_getLocalPort;
		#pragma warning restore 0169
		static IntPtr id_getLocalPort;
		public unsafe virtual int LocalPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/method[@name='getLocalPort' and count(parameter)=0]"
			[Register ("getLocalPort", "()I", "GetGetLocalPortHandler")]
			get {
				// The method ID is resolved on the first read and shared by all instances.
				if (id_getLocalPort == IntPtr.Zero)
					id_getLocalPort = JNIEnv.GetMethodID (class_ref, "getLocalPort", "()I");
				// Example: for new FakeAsyncHttpServer() the type equals ThresholdType, so a
				// normal virtual JNI call is made. For a managed subclass the call goes
				// non-virtually to FakeAsyncHttpServer.getLocalPort, because a virtual call would
				// come back into the subclass override and loop if that override reads
				// base.LocalPort.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getLocalPort);
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getLocalPort);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of LocalPort. The runtime calls it when
		/// registering native methods for a subclass, and JNINativeWrapper wraps n_GetLocalPort so
		/// managed exceptions are handled at the JNI boundary.
		/// </summary>
		static Delegate GetGetLocalPortHandler ()
		{
			if (cb_getLocalPort == null)
				cb_getLocalPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocalPort);
			return cb_getLocalPort;
		}

		static int n_GetLocalPort (IntPtr jnienv, IntPtr native__this)
		{
			// Called from Java with a raw this pointer. DoNotTransfer is used because that local
			// reference belongs to the calling Java frame. GetObject yields the managed peer,
			// whose LocalPort override supplies the result.
			FakeAsyncHttpServer __this = global::Java.Lang.Object.GetObject<FakeAsyncHttpServer> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocalPort;
		}
		#pragma warning restore 0169

		static Delegate cb_HandleRequest_Lorg_apache_http_HttpServerConnection_;
		#pragma warning restore 0169
		static IntPtr id_HandleRequest_Lorg_apache_http_HttpServerConnection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/method[@name='HandleRequest' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpServerConnection']]"
		[Register ("HandleRequest", "(Lorg/apache/http/HttpServerConnection;)V", "GetHandleRequest_Lorg_apache_http_HttpServerConnection_Handler")]
		protected virtual unsafe void HandleRequest (global::Org.Apache.Http.IHttpServerConnection p0)
		{
			// As with LocalPort, the ID is cached. p0 is passed by wrapping its existing JNI
			// handle in a JValue, so there is no extra local reference to free.
			if (id_HandleRequest_Lorg_apache_http_HttpServerConnection_ == IntPtr.Zero)
				id_HandleRequest_Lorg_apache_http_HttpServerConnection_ = JNIEnv.GetMethodID (class_ref, "HandleRequest", "(Lorg/apache/http/HttpServerConnection;)V");
			// Same dispatch rule as LocalPort: virtual for the exact type, non-virtual for managed
			// subclasses, so an override that calls base does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_HandleRequest_Lorg_apache_http_HttpServerConnection_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_HandleRequest_Lorg_apache_http_HttpServerConnection_, new JValue (p0));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for HandleRequest. The delegate takes the JNI env, the Java this and the
		/// connection handle, matching the (Lorg/apache/http/HttpServerConnection;)V signature.
		/// </summary>
		static Delegate GetHandleRequest_Lorg_apache_http_HttpServerConnection_Handler ()
		{
			if (cb_HandleRequest_Lorg_apache_http_HttpServerConnection_ == null)
				cb_HandleRequest_Lorg_apache_http_HttpServerConnection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleRequest_Lorg_apache_http_HttpServerConnection_);
			return cb_HandleRequest_Lorg_apache_http_HttpServerConnection_;
		}

		static void n_HandleRequest_Lorg_apache_http_HttpServerConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FakeAsyncHttpServer __this = global::Java.Lang.Object.GetObject<FakeAsyncHttpServer> (native__this, JniHandleOwnership.DoNotTransfer);
			// The connection handle is borrowed, not owned, so it is wrapped as a managed
			// IHttpServerConnection with DoNotTransfer before the possibly overridden
			// HandleRequest runs.
			global::Org.Apache.Http.IHttpServerConnection p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Http.IHttpServerConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleRequest (p0);
		}
		#pragma warning restore 0169

		static Delegate cb_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_;
		#pragma warning restore 0169
		static IntPtr id_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/method[@name='RegisterVirtualDirectory' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velrevan.ILib.AsyncHttpServerHandler']]"
		[Register ("RegisterVirtualDirectory", "(Ljava/lang/String;Lvelrevan/ILib/AsyncHttpServerHandler;)V", "GetRegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_Handler")]
		public virtual unsafe void RegisterVirtualDirectory (string p0, global::Velrevan.ILib.IAsyncHttpServerHandler p1)
		{
			if (id_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_ == IntPtr.Zero)
				id_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_ = JNIEnv.GetMethodID (class_ref, "RegisterVirtualDirectory", "(Ljava/lang/String;Lvelrevan/ILib/AsyncHttpServerHandler;)V");
			// A managed string cannot be passed to JNI directly, so p0 is copied into a new Java
			// string local reference; p1 goes through its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_, new JValue (native_p0), new JValue (p1));
			// The string local reference is freed after whichever dispatch branch ran, so repeated
			// registrations do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		#pragma warning disable 0169
		static Delegate GetRegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_Handler ()
		{
			if (cb_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_ == null)
				cb_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_);
			return cb_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_;
		}

		static void n_RegisterVirtualDirectory_Ljava_lang_String_Lvelrevan_ILib_AsyncHttpServerHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FakeAsyncHttpServer __this = global::Java.Lang.Object.GetObject<FakeAsyncHttpServer> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java path string is copied into a managed string. DoNotTransfer leaves the Java
			// reference to the caller, so it is not released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.ILib.IAsyncHttpServerHandler p1 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.IAsyncHttpServerHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RegisterVirtualDirectory (p0, p1);
		}
		#pragma warning restore 0169

		static Delegate cb_Start_I;
		#pragma warning restore 0169
		static IntPtr id_Start_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/method[@name='Start' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("Start", "(I)I", "GetStart_IHandler")]
		public virtual unsafe int Start (int p0)
		{
			// Start takes and returns an int, so the argument passes as a primitive JValue and the
			// Java result comes back unchanged. For example, Start(8080) on the exact type makes
			// one CallIntMethod and returns whatever the Java method returns.
			if (id_Start_I == IntPtr.Zero)
				id_Start_I = JNIEnv.GetMethodID (class_ref, "Start", "(I)I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_Start_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_Start_I, new JValue (p0));
		}

		#pragma warning disable 0169
		static Delegate GetStart_IHandler ()
		{
			if (cb_Start_I == null)
				cb_Start_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Start_I);
			return cb_Start_I;
		}

		/// <summary>
		/// Java invokes this for a managed subclass. The int argument arrives as a plain value, and
		/// the override's int result goes straight back to Java.
		/// </summary>
		static int n_Start_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			FakeAsyncHttpServer __this = global::Java.Lang.Object.GetObject<FakeAsyncHttpServer> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start (p0);
		}
		#pragma warning restore 0169

		static Delegate cb_Stop;
		#pragma warning restore 0169
		static IntPtr id_Stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/method[@name='Stop' and count(parameter)=0]"
		[Register ("Stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Stop has no arguments or result, so it needs only the cached ID and the same virtual
			// or non-virtual choice as the other members.
			if (id_Stop == IntPtr.Zero)
				id_Stop = JNIEnv.GetMethodID (class_ref, "Stop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Stop);
		}

		#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_Stop == null)
				cb_Stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_Stop;
		}

		/// <summary>
		/// Entry point from Java for Stop on a managed subclass; it finds the managed peer and
		/// calls its Stop override.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			FakeAsyncHttpServer __this = global::Java.Lang.Object.GetObject<FakeAsyncHttpServer> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
		#pragma warning restore 0169

		static Delegate cb_UnRegisterVirtualDirectory_Ljava_lang_String_;
		#pragma warning restore 0169
		static IntPtr id_UnRegisterVirtualDirectory_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncHttpServer']/method[@name='UnRegisterVirtualDirectory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("UnRegisterVirtualDirectory", "(Ljava/lang/String;)V", "GetUnRegisterVirtualDirectory_Ljava_lang_String_Handler")]
		public virtual unsafe void UnRegisterVirtualDirectory (string p0)
		{
			if (id_UnRegisterVirtualDirectory_Ljava_lang_String_ == IntPtr.Zero)
				id_UnRegisterVirtualDirectory_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "UnRegisterVirtualDirectory", "(Ljava/lang/String;)V");
			// Same string handling as RegisterVirtualDirectory: a temporary Java string is made
			// for the path and freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_UnRegisterVirtualDirectory_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_UnRegisterVirtualDirectory_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		#pragma warning disable 0169
		static Delegate GetUnRegisterVirtualDirectory_Ljava_lang_String_Handler ()
		{
			if (cb_UnRegisterVirtualDirectory_Ljava_lang_String_ == null)
				cb_UnRegisterVirtualDirectory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnRegisterVirtualDirectory_Ljava_lang_String_);
			return cb_UnRegisterVirtualDirectory_Ljava_lang_String_;
		}

		static void n_UnRegisterVirtualDirectory_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FakeAsyncHttpServer __this = global::Java.Lang.Object.GetObject<FakeAsyncHttpServer> (native__this, JniHandleOwnership.DoNotTransfer);
			// The path arrives as a Java string owned by the caller and is copied into a managed
			// string before the override runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnRegisterVirtualDirectory (p0);
		}
		#pragma warning restore 0169

	}
}
