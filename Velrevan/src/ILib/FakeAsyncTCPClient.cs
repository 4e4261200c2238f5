/*
 * Lets managed code create and drive the Java class velrevan/ILib/FakeAsyncTCPClient and its
 * nested types through JNI. Managed calls such as Connect, TLSConnect, ResolveDns and Stop forward
 * to the Java methods, passing handler objects whose Java peers receive callbacks. When Java calls
 * a method on a managed subclass or a managed handler implementation, the static n_ methods turn
 * the JNI handles into managed objects and call the managed method. The Invoker classes go the
 * other way, letting managed code call handler and client objects implemented in Java. Class
 * references, method IDs and callback delegates are looked up once on first use and cached in
 * fields.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']"
	[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPClient", DoNotGenerateAcw=true)]
	public class FakeAsyncTCPClient : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI ID of the Java static int field MaxThreadCount. Zero means it has not been
		/// looked up yet, so the first get or set resolves it with the "I" (int) signature and
		/// later accesses reuse it.
		/// </summary>
		static IntPtr MaxThreadCount_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/field[@name='MaxThreadCount']"
		[Register ("MaxThreadCount")]
		public static int MaxThreadCount {
			// Reads the Java static field on every access, so the value reflects writes made from
			// Java code as well as from managed code. Only the field ID is cached on the managed
			// side.
			get {
				if (MaxThreadCount_jfieldId == IntPtr.Zero)
					MaxThreadCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxThreadCount", "I");
				return JNIEnv.GetStaticIntField (class_ref, MaxThreadCount_jfieldId);
			}
			// Writes the static field of the Java class, so the new value is shared by every
			// instance on the Java side, not held by one object.
			set {
				if (MaxThreadCount_jfieldId == IntPtr.Zero)
					MaxThreadCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxThreadCount", "I");
				JNIEnv.SetStaticField (class_ref, MaxThreadCount_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled in by JNIEnv.FindClass the first time class_ref is read. Later reads return this
		/// cached handle instead of searching for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every constructor, method and field lookup in the outer class resolves against this
		/// class. The nested classes declare their own class_ref, so their lookups do not land on
		/// the outer class by accident.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPClient", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this wrapper ends and managed subclasses
		/// begin. Each instance method compares GetType() with ThresholdType to choose between a
		/// normal virtual call and a non-virtual call on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every instance method. A managed subclass therefore never
		/// equals this type and always takes the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FakeAsyncTCPClient); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists, for example when GetObject needs a
		/// managed peer for a handle. The transfer mode decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected FakeAsyncTCPClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the Java (I)V constructor. It is resolved only on the first direct
		/// construction of this exact type, not for subclasses.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/constructor[@name='FakeAsyncTCPClient' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public FakeAsyncTCPClient (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means Java already created the object and is now activating
			// its managed peer. Building a second Java instance at this point would leave the
			// managed object tied to the wrong Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, CreateInstance builds an instance of the subclass's own
				// Java peer class with the same (I)V signature, so Java-side calls dispatch back
				// into the subclass's overrides. NewObject on class_ref would instead create a
				// plain FakeAsyncTCPClient.
				if (GetType () != typeof (FakeAsyncTCPClient)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "(I)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Only the exact type reaches this point. The local reference returned by
				// NewObject is handed to SetHandle with TransferLocalRef, so this wrapper takes
				// ownership of it and the caller must not delete it.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor_I, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Constructor ID for the parameterless ()V constructor, cached separately from the int
		/// constructor's ID because the two signatures are different JNI methods.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/constructor[@name='FakeAsyncTCPClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FakeAsyncTCPClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same activation check as the int constructor: if the Java side already set the
			// handle, construction ends here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Subclass path: the Java peer of the runtime type is created through
				// CreateInstance with the ()V signature, and the method returns before the
				// base-class lookup below runs.
				if (GetType () != typeof (FakeAsyncTCPClient)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Direct-construction path: the constructor ID is resolved once, and the new
				// object's local reference is passed to SetHandle, which takes ownership of it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate that the runtime registers as the native implementation of Java Connect for
		/// managed subclasses. It is created once and then reused.
		/// </summary>
		static Delegate cb_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Connect, so the runtime calls it while registering a
		/// managed subclass. The delegate cast fixes the native signature: the JNI environment,
		/// this, the InetAddress, the int and the handler.
		/// </summary>
		static Delegate GetConnect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_Handler ()
		{
			if (cb_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ == null)
				cb_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_);
			return cb_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_;
		}

		/// <summary>
		/// Runs when Java calls Connect on a managed subclass. Each handle is wrapped with
		/// DoNotTransfer because the local references belong to the Java caller. Then the virtual
		/// managed Connect is called, which may be the subclass's override.
		/// </summary>
		static void n_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			FakeAsyncTCPClient __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler p2 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java Connect with signature (InetAddress, int, TCPClientHandler)V. It is
		/// shared by all instances and resolved on the first call.
		/// </summary>
		static IntPtr id_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/method[@name='Connect' and count(parameter)=3 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int'] and parameter[3][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClientHandler']]"
		[Register ("Connect", "(Ljava/net/InetAddress;ILvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V", "GetConnect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_Handler")]
		public virtual unsafe void Connect (global::Java.Net.InetAddress p0, int p1, global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler p2)
		{
			// Forwards the address, the int and the handler to Java Connect as JNI arguments. The
			// reference arguments go by their existing Java handles, so no local references are
			// created here and none need to be released afterwards.
			if (id_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ == IntPtr.Zero)
				id_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ = JNIEnv.GetMethodID (class_ref, "Connect", "(Ljava/net/InetAddress;ILvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V");
			try {

				// For an exact FakeAsyncTCPClient, a normal virtual call lets Java choose the
				// implementation. For a managed subclass, the non-virtual call on ThresholdClass
				// runs the Java base method, so a subclass override that calls base.Connect does
				// not loop back into itself through Java dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_, new JValue (p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Connect_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_, new JValue (p0), new JValue (p1), new JValue (p2));
			} finally {
			}
		}

		/// <summary>
		/// Cached native-callback delegate for ResolveDns, created the first time the handler
		/// getter below is called.
		/// </summary>
		static Delegate cb_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ResolveDns. The delegate type takes the environment,
		/// this, the Java string and the resolver handler, all as handles.
		/// </summary>
		static Delegate GetResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_Handler ()
		{
			if (cb_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_ == null)
				cb_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_);
			return cb_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_;
		}

		/// <summary>
		/// Entry point for Java calls to ResolveDns on a managed subclass. The Java string is
		/// copied into a managed string, and the resolver handler is wrapped without taking over
		/// its reference.
		/// </summary>
		static void n_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			FakeAsyncTCPClient __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Velrevan.ILib.FakeAsyncTCPClient.IDnsResolverHandler p1 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.IDnsResolverHandler> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ResolveDns (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java ResolveDns (String, DnsResolverHandler)V, cached on the first call.
		/// </summary>
		static IntPtr id_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/method[@name='ResolveDns' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='velrevan.ILib.FakeAsyncTCPClient.DnsResolverHandler']]"
		[Register ("ResolveDns", "(Ljava/lang/String;Lvelrevan/ILib/FakeAsyncTCPClient$DnsResolverHandler;)V", "GetResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_Handler")]
		public virtual unsafe void ResolveDns (string p0, global::Velrevan.ILib.FakeAsyncTCPClient.IDnsResolverHandler p1)
		{
			// The ID is looked up once on the outer class. The managed string must then become a
			// Java string before the call, because JNI cannot pass a managed string directly.
			if (id_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_ == IntPtr.Zero)
				id_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_ = JNIEnv.GetMethodID (class_ref, "ResolveDns", "(Ljava/lang/String;Lvelrevan/ILib/FakeAsyncTCPClient$DnsResolverHandler;)V");
			// This local reference is released in the finally block even if the Java call throws,
			// so repeated calls do not build up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				// Same virtual versus non-virtual choice as Connect. It is made on every call
				// because it depends on the runtime type of this object.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_ResolveDns_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncTCPClient_DnsResolverHandler_, new JValue (native_p0), new JValue (p1));
			} finally {
				// Only the string created above is deleted. The handler is passed by its existing
				// handle, which this method does not own.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Stop, shared by all managed subclasses.
		/// </summary>
		static Delegate cb_Stop;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Stop. The native signature carries only the
		/// environment and this, because Stop takes no arguments.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_Stop == null)
				cb_Stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_Stop;
		}

		/// <summary>
		/// Routes a Java call to Stop on a managed subclass into the managed virtual Stop, wrapping
		/// this without taking ownership of the handle.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			FakeAsyncTCPClient __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the parameterless Java Stop, resolved on the first managed call.
		/// </summary>
		static IntPtr id_Stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/method[@name='Stop' and count(parameter)=0]"
		[Register ("Stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// No arguments are marshalled. Only the cached method ID and this object's handle
			// cross into Java.
			if (id_Stop == IntPtr.Zero)
				id_Stop = JNIEnv.GetMethodID (class_ref, "Stop", "()V");
			try {
				// A subclass that overrides Stop and calls base.Stop reaches the non-virtual
				// branch, which runs the Java implementation rather than dispatching back to the
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Stop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Stop);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for TLSConnect, which has the longest native signature in the
		/// outer class.
		/// </summary>
		static Delegate cb_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_;
#pragma warning disable 0169
		/// <summary>
		/// The cast lists seven native parameters: the environment and this, followed by the five
		/// Java arguments, with the port-style int passed by value rather than as a handle.
		/// </summary>
		static Delegate GetTLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_Handler ()
		{
			if (cb_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ == null)
				cb_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_);
			return cb_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_;
		}

		/// <summary>
		/// Unwraps the five arguments in Java order: address, int, string, plain Java object and
		/// handler. The string is copied into a managed string, and the others become wrappers that
		/// do not own their references.
		/// </summary>
		static void n_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			FakeAsyncTCPClient __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler p4 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.TLSConnect (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for Java TLSConnect (InetAddress, int, String, Object, TCPClientHandler)V,
		/// cached on the first call.
		/// </summary>
		static IntPtr id_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/method[@name='TLSConnect' and count(parameter)=5 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClientHandler']]"
		[Register ("TLSConnect", "(Ljava/net/InetAddress;ILjava/lang/String;Ljava/lang/Object;Lvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V", "GetTLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_Handler")]
		public virtual unsafe void TLSConnect (global::Java.Net.InetAddress p0, int p1, string p2, global::Java.Lang.Object p3, global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler p4)
		{
			// Compared with Connect, TLSConnect also takes a string and an untyped Java object.
			// The object is passed through as whatever Java object it wraps, with no conversion.
			if (id_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ == IntPtr.Zero)
				id_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ = JNIEnv.GetMethodID (class_ref, "TLSConnect", "(Ljava/net/InetAddress;ILjava/lang/String;Ljava/lang/Object;Lvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V");
			// Only the string needs a new local reference. The address, the object and the handler
			// already have Java handles, so native_p2 is the only reference this method must
			// release.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {

				// Arguments go in the same order as the JNI signature. Swapping the string and the
				// object here would pass the wrong types to Java, because JValue carries no type
				// information.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_TLSConnect_Ljava_net_InetAddress_ILjava_lang_String_Ljava_lang_Object_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
			} finally {
				// Runs even when the Java call throws, so the string reference created above does
				// not outlive the call.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$DnsResolverHandler']"
		[Register ("velrevan/ILib/FakeAsyncTCPClient$DnsResolverHandler", "", "Velrevan.ILib.FakeAsyncTCPClient/IDnsResolverHandlerInvoker")]
		public interface IDnsResolverHandler : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$DnsResolverHandler']/method[@name='OnDnsResolve' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='boolean']]"
			[Register ("OnDnsResolve", "(Ljava/net/InetAddress;Z)V", "GetOnDnsResolve_Ljava_net_InetAddress_ZHandler:Velrevan.ILib.FakeAsyncTCPClient/IDnsResolverHandlerInvoker, Mono.Android.UPnp")]
			void OnDnsResolve (global::Java.Net.InetAddress? p0, bool p1);
		}

		/// <summary>
		/// Wraps a Java object that implements DnsResolverHandler but has no managed
		/// implementation, so managed code can call OnDnsResolve on it. The Register attribute on
		/// the interface names this class as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPClient$DnsResolverHandler", DoNotGenerateAcw=true)]
		internal class IDnsResolverHandlerInvoker : global::Java.Lang.Object, IDnsResolverHandler {

			/// <summary>
			/// Class reference for the interface, looked up once when this class is first used and
			/// kept for the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPClient$DnsResolverHandler");

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class, which is the
			/// Java class implementing the interface rather than the interface itself.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns a managed wrapper for the handle, either an existing peer or a new one. The
			/// transfer argument says whether the wrapper takes over the reference.
			/// </summary>
			public static IDnsResolverHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDnsResolverHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor accepts the handle. If the object does not
			/// implement the interface, the constructor throws InvalidCastException naming the
			/// object's actual Java class instead of producing a wrapper that would fail later.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.FakeAsyncTCPClient.DnsResolverHandler"));
				return handle;
			}

			/// <summary>
			/// Releases this instance's global class reference before the base class releases the
			/// object handle. Zeroing the field keeps a second Dispose from deleting the same
			/// reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is valid only in the current native
			/// frame. It is promoted to a global reference so it can be stored in class_ref, and
			/// the local reference is then dropped.
			/// </summary>
			public IDnsResolverHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's own class, so method IDs are resolved against the class
			/// that actually implements the interface method.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Invokers never take a non-virtual branch, so this value is only a type marker for
			/// the runtime.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IDnsResolverHandlerInvoker); }
			}

			/// <summary>
			/// An instance field rather than a static one, because each wrapped object may belong
			/// to a different Java class, and method IDs are looked up on that class.
			/// </summary>
			IntPtr id_OnDnsResolve_Ljava_net_InetAddress_Z;
			/// <summary>
			/// Static, because the callback delegate does not depend on which Java class implements
			/// the interface.
			/// </summary>
			static Delegate cb_OnDnsResolve_Ljava_net_InetAddress_Z;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name from the Register attribute on IDnsResolverHandler.OnDnsResolve.
			/// The delegate's bool parameter matches the JNI Z argument.
			/// </summary>
			static Delegate GetOnDnsResolve_Ljava_net_InetAddress_ZHandler ()
			{
				if (cb_OnDnsResolve_Ljava_net_InetAddress_Z == null)
					cb_OnDnsResolve_Ljava_net_InetAddress_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnDnsResolve_Ljava_net_InetAddress_Z);
				return cb_OnDnsResolve_Ljava_net_InetAddress_Z;
			}

			/// <summary>
			/// Called when Java invokes OnDnsResolve on a managed implementation. The address may
			/// be null, as the nullable parameter allows, and the flag arrives as a plain bool with
			/// no conversion.
			/// </summary>
			static void n_OnDnsResolve_Ljava_net_InetAddress_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				IDnsResolverHandler __this = global::Java.Lang.Object.GetObject<IDnsResolverHandler> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Net.InetAddress? p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDnsResolve (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$DnsResolverHandler']/method[@name='OnDnsResolve' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='boolean']]"
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.IDnsResolverHandler.OnDnsResolve (global::Java.Net.InetAddress? p0, bool p1)
			{
				// Resolves the method ID on the first call through this wrapper. A different
				// invoker instance for another class keeps its own ID.
				if (id_OnDnsResolve_Ljava_net_InetAddress_Z == IntPtr.Zero)
					id_OnDnsResolve_Ljava_net_InetAddress_Z = JNIEnv.GetMethodID (class_ref, "OnDnsResolve", "(Ljava/net/InetAddress;Z)V");
				// Always a virtual call, because the invoker has no Java base implementation of
				// its own that it could call non-virtually.
				JNIEnv.CallVoidMethod (Handle, id_OnDnsResolve_Ljava_net_InetAddress_Z, new JValue (p0), new JValue (p1));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$SimpleTrustManager']"
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPClient$SimpleTrustManager", DoNotGenerateAcw=true)]
		public class SimpleTrustManager : global::Java.Lang.Object, global::Javax.Net.Ssl.IX509TrustManager {

			/// <summary>
			/// These hide the outer class's class_ref members, so code inside this nested class
			/// resolves the SimpleTrustManager Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Lookups in SimpleTrustManager's constructor and methods use this handle for the
			/// nested Java class, never the outer FakeAsyncTCPClient class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPClient$SimpleTrustManager", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used for the non-virtual branch when a managed subclass calls back into the Java
			/// trust-manager methods.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SimpleTrustManager); }
			}

			/// <summary>
			/// Wraps an existing Java SimpleTrustManager object. The transfer mode decides whether
			/// the reference is taken over.
			/// </summary>
			protected SimpleTrustManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the Java inner-class constructor, whose first parameter is the
			/// enclosing FakeAsyncTCPClient.
			/// </summary>
			static IntPtr id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$SimpleTrustManager']/constructor[@name='FakeAsyncTCPClient.SimpleTrustManager' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Lvelrevan/ILib/FakeAsyncTCPClient;Ljava/lang/String;)V", "")]
			public SimpleTrustManager (global::Velrevan.ILib.FakeAsyncTCPClient __self, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means Java is activating this object, so no Java string or
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				// The string argument becomes a Java local reference before either construction
				// path runs. Each path deletes it after the Java object exists.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// The Java class is an inner class whose constructor takes the enclosing
					// FakeAsyncTCPClient first. For a subclass, the signature's first type comes
					// from the JNI name of the subclass's declaring type. A subclass nested in
					// FakeAsyncTCPClient gives
					// "(Lvelrevan/ILib/FakeAsyncTCPClient;Ljava/lang/String;)V".
					if (GetType () != typeof (SimpleTrustManager)) {
						SetHandle (
								JNIEnv.CreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType().DeclaringType) + ";Ljava/lang/String;)V", new JValue (__self), new JValue (native_p1)),
								JniHandleOwnership.TransferLocalRef);
						// The subclass path returns early, so it deletes the string itself instead
						// of reaching the deletion below.
						JNIEnv.DeleteLocalRef (native_p1);
						return;
					}

					// Exact-type path: the ID is resolved once with the fixed inner-class
					// signature, and the enclosing object is passed as the first argument.
					if (id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/ILib/FakeAsyncTCPClient;Ljava/lang/String;)V");
					// NewObject receives __self by its handle, so the Java object keeps a link to
					// that enclosing FakeAsyncTCPClient instance.
					SetHandle (
							JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Ljava_lang_String_, new JValue (__self), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor has already received the string, so its local reference
					// can be released here.
					JNIEnv.DeleteLocalRef (native_p1);
				} finally {
				}
			}

			/// <summary>
			/// Cached callback delegate for checkClientTrusted, created on the first registration
			/// of a managed subclass.
			/// </summary>
			static Delegate cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on CheckClientTrusted. Both Java arguments, the
			/// certificate array and the string, arrive as handles.
			/// </summary>
			static Delegate GetCheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler ()
			{
				if (cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == null)
					cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_);
				return cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls checkClientTrusted on a managed subclass. The Java certificate
			/// array is copied into a new managed array, and the string is converted.
			/// </summary>
			static void n_CheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				SimpleTrustManager __this = global::Java.Lang.Object.GetObject<SimpleTrustManager> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Security.Cert.X509Certificate[]? p0 = (global::Java.Security.Cert.X509Certificate[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Security.Cert.X509Certificate));
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.CheckClientTrusted (p0!, p1);
				// After the managed check returns, elements are copied back so changes made to the
				// managed array also appear in the Java array. A null Java array stays null, and
				// nothing is copied.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Java checkClientTrusted (X509Certificate[], String)V, cached on the
			/// first call.
			/// </summary>
			static IntPtr id_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$SimpleTrustManager']/method[@name='checkClientTrusted' and count(parameter)=2 and parameter[1][@type='java.security.cert.X509Certificate[]'] and parameter[2][@type='java.lang.String']]"
			[Register ("checkClientTrusted", "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", "GetCheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler")]
			public virtual unsafe void CheckClientTrusted (global::Java.Security.Cert.X509Certificate?[]? p0, string? p1)
			{
				// The ID is resolved against the SimpleTrustManager class, not the outer class,
				// because class_ref is the nested version.
				if (id_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == IntPtr.Zero)
					id_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkClientTrusted", "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V");
				// NewArray copies the managed certificate references into a new Java array. The
				// Java method sees this copy, not the managed array itself.
				IntPtr native_p0 = JNIEnv.NewArray<global::Java.Security.Cert.X509Certificate>(p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {

					// If the Java method throws, the exception comes back through this call and is
					// raised in managed code, and the finally block below still runs.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Copy-back and deletion of the array reference happen only when a managed
					// array was passed. The elements are copied back so the managed array reflects
					// anything Java changed.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					// The string reference is released on both the normal path and the exception
					// path.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Cached callback delegate for checkServerTrusted, separate from the client check
			/// because Java sees them as two methods.
			/// </summary>
			static Delegate cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Same native signature as the client check: environment, this, certificate array
			/// handle and string handle.
			/// </summary>
			static Delegate GetCheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler ()
			{
				if (cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == null)
					cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_);
				return cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for checkServerTrusted. The array is copied into managed form,
			/// the managed method is called, and the array contents are written back afterwards.
			/// </summary>
			static void n_CheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				SimpleTrustManager __this = global::Java.Lang.Object.GetObject<SimpleTrustManager> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Security.Cert.X509Certificate[]? p0 = (global::Java.Security.Cert.X509Certificate[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Security.Cert.X509Certificate));
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.CheckServerTrusted (p0!, p1);
				// Write-back keeps both sides in step. A managed override that replaces an element
				// changes the Java array the caller holds.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for Java checkServerTrusted, resolved on the first managed call.
			/// </summary>
			static IntPtr id_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$SimpleTrustManager']/method[@name='checkServerTrusted' and count(parameter)=2 and parameter[1][@type='java.security.cert.X509Certificate[]'] and parameter[2][@type='java.lang.String']]"
			[Register ("checkServerTrusted", "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", "GetCheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler")]
			public virtual unsafe void CheckServerTrusted (global::Java.Security.Cert.X509Certificate?[]? p0, string? p1)
			{
				// The lookup uses the exact name and signature Java declares. Any mismatch makes
				// GetMethodID fail on the first call.
				if (id_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == IntPtr.Zero)
					id_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkServerTrusted", "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V");
				// A managed array of two certificates becomes a new two-element Java array. A null
				// managed array is passed through as null.
				IntPtr native_p0 = JNIEnv.NewArray<global::Java.Security.Cert.X509Certificate>(p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {

					// A subclass calling base.CheckServerTrusted ends up in the non-virtual
					// branch, which runs the Java logic without re-entering the managed override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				} finally {
					// Same cleanup rule as the client check: the array is handled only when
					// non-null, and the string reference always.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Cached callback delegate for getAcceptedIssuers. It is a Func because the Java
			/// method returns an array.
			/// </summary>
			static Delegate cb_getAcceptedIssuers;
#pragma warning disable 0169
			/// <summary>
			/// The Func cast shows that the native callback returns a handle, the Java array, to
			/// its caller.
			/// </summary>
			static Delegate GetGetAcceptedIssuersHandler ()
			{
				if (cb_getAcceptedIssuers == null)
					cb_getAcceptedIssuers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedIssuers);
				return cb_getAcceptedIssuers;
			}

			/// <summary>
			/// Called by Java on a managed subclass. The managed array from GetAcceptedIssuers is
			/// copied into a new Java array, and that array's local reference is returned to the
			/// Java caller.
			/// </summary>
			static IntPtr n_GetAcceptedIssuers (IntPtr jnienv, IntPtr native__this)
			{
				SimpleTrustManager __this = global::Java.Lang.Object.GetObject<SimpleTrustManager> (native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewArray (__this.GetAcceptedIssuers ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for the parameterless getAcceptedIssuers, which returns an X509Certificate
			/// array.
			/// </summary>
			static IntPtr id_getAcceptedIssuers;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$SimpleTrustManager']/method[@name='getAcceptedIssuers' and count(parameter)=0]"
			[Register ("getAcceptedIssuers", "()[Ljava/security/cert/X509Certificate;", "GetGetAcceptedIssuersHandler")]
			public virtual unsafe global::Java.Security.Cert.X509Certificate?[] GetAcceptedIssuers ()
			{
				// Resolved against the nested class, then used in both branches below.
				if (id_getAcceptedIssuers == IntPtr.Zero)
					id_getAcceptedIssuers = JNIEnv.GetMethodID (class_ref, "getAcceptedIssuers", "()[Ljava/security/cert/X509Certificate;");
				try {

					// The returned Java array is converted with TransferLocalRef, so GetArray
					// takes over its local reference after copying the elements into a managed
					// X509Certificate array.
					if (GetType () == ThresholdType)
						return (global::Java.Security.Cert.X509Certificate?[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAcceptedIssuers), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Security.Cert.X509Certificate));
					else
						return (global::Java.Security.Cert.X509Certificate?[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAcceptedIssuers), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Security.Cert.X509Certificate));
				} finally {
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']"
		[Register ("velrevan/ILib/FakeAsyncTCPClient$TCPClient", "", "Velrevan.ILib.FakeAsyncTCPClient/ITCPClientInvoker")]
		public interface ITCPClient : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']/method[@name='Close' and count(parameter)=0]"
			[Register ("Close", "()V", "GetCloseHandler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientInvoker, Mono.Android.UPnp")]
			void Close ();

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']/method[@name='Send' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("Send", "([BII)V", "GetSend_arrayBIIHandler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientInvoker, Mono.Android.UPnp")]
			void Send (byte[]? p0, int p1, int p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']/method[@name='SendAsync' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("SendAsync", "([BII)V", "GetSendAsync_arrayBIIHandler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientInvoker, Mono.Android.UPnp")]
			void SendAsync (byte[]? p0, int p1, int p2);

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']/method[@name='SetUseInputStream' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClientReadStreamHandler'] and parameter[2][@type='int']]"
			[Register ("SetUseInputStream", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClientReadStreamHandler;I)V", "GetSetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_IHandler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientInvoker, Mono.Android.UPnp")]
			void SetUseInputStream (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientReadStreamHandler? p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']/method[@name='SetUseManualStreams' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.RefParameter'] and parameter[2][@type='velrevan.ILib.RefParameter']]"
			[Register ("SetUseManualStreams", "(Lvelrevan/ILib/RefParameter;Lvelrevan/ILib/RefParameter;)V", "GetSetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_Handler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientInvoker, Mono.Android.UPnp")]
			void SetUseManualStreams (global::Velrevan.ILib.RefParameter? p0, global::Velrevan.ILib.RefParameter? p1);

			/// <summary>
			/// Read-only. Both the invoker and TCPClientTask map it to the Java getter
			/// getStateObject, which returns an untyped Java object.
			/// </summary>
			global::Java.Lang.Object? StateObject {
				[Register ("getStateObject", "()Ljava/lang/Object;", "GetGetStateObjectHandler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientInvoker, Mono.Android.UPnp")]
				get;
			}
			/// <summary>
			/// Maps to the Java getter getTLSCipher. The result may be null.
			/// </summary>
			string? TLSCipher {
				[Register ("getTLSCipher", "()Ljava/lang/String;", "GetGetTLSCipherHandler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientInvoker, Mono.Android.UPnp")]
				get;
			}
		}

		/// <summary>
		/// Lets managed code call a Java TCPClient object that has no managed implementation, such
		/// as the client wrapped in the handler callbacks below when its Java object has no managed
		/// peer. Every method here is a virtual JNI call on the wrapped handle.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPClient$TCPClient", DoNotGenerateAcw=true)]
		internal class ITCPClientInvoker : global::Java.Lang.Object, ITCPClient {

			/// <summary>
			/// Interface class reference, looked up once and used only in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPClient$TCPClient");

			/// <summary>
			/// Global reference to the runtime class of this particular wrapped client, owned by
			/// this instance and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as ITCPClient, reusing an existing managed peer when one exists.
			/// </summary>
			public static ITCPClient? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITCPClient> (handle, transfer);
			}

			/// <summary>
			/// Checks the handle before the base constructor stores it. A non-client object throws
			/// InvalidCastException with its actual Java class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.FakeAsyncTCPClient.TCPClient"));
				return handle;
			}

			/// <summary>
			/// Deletes the per-instance global class reference first, then lets the base class
			/// release the object. The zero check makes repeated disposal harmless.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the object's class from a local to a global reference, because the
			/// method-ID lookups below happen in later calls after this frame has ended.
			/// </summary>
			public ITCPClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Method IDs in this invoker are looked up on the object's actual class through this
			/// property's backing field.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Only a type marker. None of the invoker's methods compare GetType() with it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ITCPClientInvoker); }
			}

			/// <summary>
			/// Per-instance Close method ID, since the runtime class can differ between wrapped
			/// objects.
			/// </summary>
			IntPtr id_Close;
			/// <summary>
			/// Static delegate, shared by all invokers, because it only forwards to the managed
			/// object.
			/// </summary>
			static Delegate cb_Close;
#pragma warning disable 0169
			/// <summary>
			/// Referenced from the Register attribute on ITCPClient.Close.
			/// </summary>
			static Delegate GetCloseHandler ()
			{
				if (cb_Close == null)
					cb_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
				return cb_Close;
			}

			/// <summary>
			/// Routes a Java Close call on a managed ITCPClient implementation into its Close
			/// method.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPClient.ITCPClient __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Close ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards Close to the wrapped Java client with no arguments.
			/// </summary>
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient.Close ()
			{
				if (id_Close == IntPtr.Zero)
					id_Close = JNIEnv.GetMethodID (class_ref, "Close", "()V");
				JNIEnv.CallVoidMethod (Handle, id_Close);
			}

			/// <summary>
			/// Per-instance ID for Java Send([BII)V.
			/// </summary>
			IntPtr id_Send_arrayBII;
			static Delegate cb_Send_arrayBII;
#pragma warning disable 0169
			/// <summary>
			/// The native signature takes the byte array as a handle and the two ints by value.
			/// </summary>
			static Delegate GetSend_arrayBIIHandler ()
			{
				if (cb_Send_arrayBII == null)
					cb_Send_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Send_arrayBII);
				return cb_Send_arrayBII;
			}

			/// <summary>
			/// When Java calls Send on a managed implementation, the Java byte array is copied into
			/// a managed array, and the two ints pass unchanged.
			/// </summary>
			static void n_Send_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				FakeAsyncTCPClient.ITCPClient __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Send (p0, p1, p2);
				// Copies the managed bytes back into the Java array, so anything the managed Send
				// wrote into the buffer is visible to the Java caller.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']/method[@name='Send' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient.Send (byte[]? p0, int p1, int p2)
			{
				// Resolves the Send ID on this wrapper's class on the first call.
				if (id_Send_arrayBII == IntPtr.Zero)
					id_Send_arrayBII = JNIEnv.GetMethodID (class_ref, "Send", "([BII)V");
				// NewArray copies the managed bytes into a new Java byte array. For a 4-byte
				// array, Java receives its own 4-element copy, not the managed buffer.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				// The two ints are passed exactly as given. This wrapper does not compare them
				// with the array length.
				JNIEnv.CallVoidMethod (Handle, id_Send_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
				// After the call, bytes are copied back so the managed array matches anything Java
				// wrote into its copy. This happens only when a managed array was passed, and that
				// is also the only case where the reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Per-instance ID for Java SendAsync, which has the same ([BII)V signature as Send.
			/// </summary>
			IntPtr id_SendAsync_arrayBII;
			static Delegate cb_SendAsync_arrayBII;
#pragma warning disable 0169
			/// <summary>
			/// Registered for SendAsync, with a delegate shape identical to Send's.
			/// </summary>
			static Delegate GetSendAsync_arrayBIIHandler ()
			{
				if (cb_SendAsync_arrayBII == null)
					cb_SendAsync_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_SendAsync_arrayBII);
				return cb_SendAsync_arrayBII;
			}

			/// <summary>
			/// Same marshalling as the Send callback: copy in, call the managed SendAsync, then
			/// copy the bytes back into the Java array.
			/// </summary>
			static void n_SendAsync_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				FakeAsyncTCPClient.ITCPClient __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.SendAsync (p0, p1, p2);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']/method[@name='SendAsync' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient.SendAsync (byte[]? p0, int p1, int p2)
			{
				// Resolves SendAsync on the first call, separately from Send even though the
				// signatures match, because the method names differ.
				if (id_SendAsync_arrayBII == IntPtr.Zero)
					id_SendAsync_arrayBII = JNIEnv.GetMethodID (class_ref, "SendAsync", "([BII)V");
				// The Java side gets a new byte array copied from the managed one.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				JNIEnv.CallVoidMethod (Handle, id_SendAsync_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
				// The copy-back runs as soon as the Java call returns, using the Java array's
				// contents at that moment.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Per-instance ID for Java SetUseInputStream, which takes a read-stream handler and an
			/// int.
			/// </summary>
			IntPtr id_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I;
			static Delegate cb_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on ITCPClient.SetUseInputStream.
			/// </summary>
			static Delegate GetSetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_IHandler ()
			{
				if (cb_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I == null)
					cb_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I);
				return cb_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I;
			}

			/// <summary>
			/// Wraps the read-stream handler without taking ownership, passes the int through, and
			/// calls the managed implementation.
			/// </summary>
			static void n_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				FakeAsyncTCPClient.ITCPClient __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientReadStreamHandler p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientReadStreamHandler> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.SetUseInputStream (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']/method[@name='SetUseInputStream' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClientReadStreamHandler'] and parameter[2][@type='int']]"
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient.SetUseInputStream (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientReadStreamHandler? p0, int p1)
			{
				// Passes the handler by its Java handle and the int by value. No local references
				// are created, so nothing is released afterwards.
				if (id_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I == IntPtr.Zero)
					id_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I = JNIEnv.GetMethodID (class_ref, "SetUseInputStream", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClientReadStreamHandler;I)V");
				JNIEnv.CallVoidMethod (Handle, id_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Per-instance ID for Java SetUseManualStreams, which takes two RefParameter objects.
			/// </summary>
			IntPtr id_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_;
			static Delegate cb_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_;
#pragma warning disable 0169
			/// <summary>
			/// Both RefParameter arguments arrive as handles in the native signature.
			/// </summary>
			static Delegate GetSetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_Handler ()
			{
				if (cb_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ == null)
					cb_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_);
				return cb_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_;
			}

			/// <summary>
			/// Wraps both RefParameter handles without owning them and calls the managed
			/// SetUseManualStreams with them in Java order.
			/// </summary>
			static void n_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				FakeAsyncTCPClient.ITCPClient __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.RefParameter p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.RefParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.RefParameter p1 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.RefParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.SetUseManualStreams (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClient']/method[@name='SetUseManualStreams' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.RefParameter'] and parameter[2][@type='velrevan.ILib.RefParameter']]"
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient.SetUseManualStreams (global::Velrevan.ILib.RefParameter? p0, global::Velrevan.ILib.RefParameter? p1)
			{
				// Both objects are passed by their existing Java handles, so Java receives the
				// same objects the managed caller holds, not copies.
				if (id_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ == IntPtr.Zero)
					id_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ = JNIEnv.GetMethodID (class_ref, "SetUseManualStreams", "(Lvelrevan/ILib/RefParameter;Lvelrevan/ILib/RefParameter;)V");
				JNIEnv.CallVoidMethod (Handle, id_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_, new JValue (p0), new JValue (p1));
			}

			/// <summary>
			/// Per-instance ID for the Java getter getStateObject.
			/// </summary>
			IntPtr id_getStateObject;
			static Delegate cb_getStateObject;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the StateObject getter in ITCPClient.
			/// </summary>
			static Delegate GetGetStateObjectHandler ()
			{
				if (cb_getStateObject == null)
					cb_getStateObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStateObject);
				return cb_getStateObject;
			}

			/// <summary>
			/// ToLocalJniHandle gives Java a new local reference to the managed property's value,
			/// and the JNI return hands that reference to the Java caller.
			/// </summary>
			static IntPtr n_GetStateObject (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPClient.ITCPClient __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.StateObject);
			}
#pragma warning restore 0169

			/// <summary>
			/// Explicit interface implementation, reached only through an ITCPClient reference.
			/// </summary>
			global::Java.Lang.Object? global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient.StateObject {
				get {
					// Resolves the getter ID on the wrapped object's class on the first read.
					if (id_getStateObject == IntPtr.Zero)
						id_getStateObject = JNIEnv.GetMethodID (class_ref, "getStateObject", "()Ljava/lang/Object;");
					// The returned local reference is wrapped with TransferLocalRef, so the
					// resulting managed object takes it over.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getStateObject), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Per-instance ID for the Java getter getTLSCipher.
			/// </summary>
			IntPtr id_getTLSCipher;
			static Delegate cb_getTLSCipher;
#pragma warning disable 0169
			/// <summary>
			/// The Func delegate returns a handle, the new Java string produced in n_GetTLSCipher.
			/// </summary>
			static Delegate GetGetTLSCipherHandler ()
			{
				if (cb_getTLSCipher == null)
					cb_getTLSCipher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTLSCipher);
				return cb_getTLSCipher;
			}

			/// <summary>
			/// Converts the managed TLSCipher value into a new Java string whose reference is
			/// returned to Java.
			/// </summary>
			static IntPtr n_GetTLSCipher (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPClient.ITCPClient __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.TLSCipher);
			}
#pragma warning restore 0169

			/// <summary>
			/// Explicit implementation of ITCPClient.TLSCipher for Java-implemented clients.
			/// </summary>
			string? global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient.TLSCipher {
				get {
					// Resolves the ID once per wrapper, on first access.
					if (id_getTLSCipher == IntPtr.Zero)
						id_getTLSCipher = JNIEnv.GetMethodID (class_ref, "getTLSCipher", "()Ljava/lang/String;");
					// GetString with TransferLocalRef converts the returned Java string and
					// releases its local reference. A null Java string gives null.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTLSCipher), JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientHandler']"
		[Register ("velrevan/ILib/FakeAsyncTCPClient$TCPClientHandler", "", "Velrevan.ILib.FakeAsyncTCPClient/ITCPClientHandlerInvoker")]
		public interface ITCPClientHandler : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientHandler']/method[@name='OnConnect' and count(parameter)=1 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClient']]"
			[Register ("OnConnect", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClient;)V", "GetOnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Handler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientHandlerInvoker, Mono.Android.UPnp")]
			void OnConnect (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientHandler']/method[@name='OnDisconnect' and count(parameter)=1 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClient']]"
			[Register ("OnDisconnect", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClient;)V", "GetOnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Handler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientHandlerInvoker, Mono.Android.UPnp")]
			void OnDisconnect (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientHandler']/method[@name='OnReceive' and count(parameter)=3 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClient'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
			[Register ("OnReceive", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClient;[BI)V", "GetOnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBIHandler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientHandlerInvoker, Mono.Android.UPnp")]
			void OnReceive (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0, byte[]? p1, int p2);
		}

		/// <summary>
		/// Wraps a Java TCPClientHandler that has no managed implementation, so managed code can
		/// call OnConnect, OnDisconnect and OnReceive on it as virtual JNI calls.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPClient$TCPClientHandler", DoNotGenerateAcw=true)]
		internal class ITCPClientHandlerInvoker : global::Java.Lang.Object, ITCPClientHandler {

			/// <summary>
			/// Interface class reference used only by Validate for the instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPClient$TCPClientHandler");

			/// <summary>
			/// Global reference to this handler object's own class, used for all method-ID lookups
			/// and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as ITCPClientHandler, reusing an existing managed peer when one
			/// exists.
			/// </summary>
			public static ITCPClientHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITCPClientHandler> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles whose objects do not implement TCPClientHandler before any wrapper
			/// is built, throwing InvalidCastException with the real class name.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.FakeAsyncTCPClient.TCPClientHandler"));
				return handle;
			}

			/// <summary>
			/// The global class reference belongs to this instance. It is deleted once, zeroed, and
			/// the base class then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Turns the local class reference into a global one, because class_ref is used in
			/// later calls, after this native frame has gone.
			/// </summary>
			public ITCPClientHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Method IDs for the three callbacks are looked up on the handler's runtime class
			/// through this value.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Type marker only. The invoker's methods do not branch on it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ITCPClientHandlerInvoker); }
			}

			/// <summary>
			/// Per-instance ID for Java OnConnect, which takes the connected TCPClient.
			/// </summary>
			IntPtr id_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_;
			static Delegate cb_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_;
#pragma warning disable 0169
			/// <summary>
			/// Registered for ITCPClientHandler.OnConnect. The client arrives as a single handle.
			/// </summary>
			static Delegate GetOnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Handler ()
			{
				if (cb_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ == null)
					cb_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_);
				return cb_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_;
			}

			/// <summary>
			/// Runs when Java reports a connection to a managed handler. The client handle is
			/// wrapped as ITCPClient, which becomes an ITCPClientInvoker if no managed peer exists,
			/// and is then passed to OnConnect.
			/// </summary>
			static void n_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				FakeAsyncTCPClient.ITCPClientHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnConnect (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientHandler']/method[@name='OnConnect' and count(parameter)=1 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClient']]"
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler.OnConnect (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0)
			{
				// Resolves OnConnect on the handler's class on the first call, then passes the
				// client by its Java handle.
				if (id_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ == IntPtr.Zero)
					id_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ = JNIEnv.GetMethodID (class_ref, "OnConnect", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClient;)V");
				JNIEnv.CallVoidMethod (Handle, id_OnConnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_, new JValue (p0));
			}

			/// <summary>
			/// Per-instance ID for Java OnDisconnect, which has the same shape as OnConnect.
			/// </summary>
			IntPtr id_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_;
			static Delegate cb_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_;
#pragma warning disable 0169
			/// <summary>
			/// Registered for ITCPClientHandler.OnDisconnect.
			/// </summary>
			static Delegate GetOnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Handler ()
			{
				if (cb_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ == null)
					cb_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_);
				return cb_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_;
			}

			/// <summary>
			/// Same unwrapping as OnConnect: the handler and the client are wrapped without
			/// ownership, then the managed OnDisconnect runs.
			/// </summary>
			static void n_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				FakeAsyncTCPClient.ITCPClientHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDisconnect (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientHandler']/method[@name='OnDisconnect' and count(parameter)=1 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClient']]"
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler.OnDisconnect (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0)
			{
				// Forwards the disconnect notice to the Java handler with the client's handle.
				if (id_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ == IntPtr.Zero)
					id_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_ = JNIEnv.GetMethodID (class_ref, "OnDisconnect", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClient;)V");
				JNIEnv.CallVoidMethod (Handle, id_OnDisconnect_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_, new JValue (p0));
			}

			/// <summary>
			/// Per-instance ID for Java OnReceive (TCPClient, byte[], int)V.
			/// </summary>
			IntPtr id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI;
			static Delegate cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI;
#pragma warning disable 0169
			/// <summary>
			/// The native signature carries the client and the byte array as handles and the int by
			/// value.
			/// </summary>
			static Delegate GetOnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBIHandler ()
			{
				if (cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI == null)
					cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI);
				return cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI;
			}

			/// <summary>
			/// When Java delivers data to a managed handler, the client is wrapped, the byte array
			/// is copied into a managed array, and the int is passed unchanged.
			/// </summary>
			static void n_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				FakeAsyncTCPClient.ITCPClientHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Produces a managed copy of the Java bytes. A null Java array stays null.
				byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnReceive (p0, p1, p2);
				// Writes the managed bytes back into the Java array after the handler returns, so
				// any change the handler made in place reaches Java.
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientHandler']/method[@name='OnReceive' and count(parameter)=3 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClient'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler.OnReceive (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0, byte[]? p1, int p2)
			{
				// Resolves OnReceive on the handler's class on the first call.
				if (id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI == IntPtr.Zero)
					id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI = JNIEnv.GetMethodID (class_ref, "OnReceive", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClient;[BI)V");
				// Copies the managed buffer into a new Java byte array for the call. A 10-byte
				// buffer becomes a new 10-element Java array.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				JNIEnv.CallVoidMethod (Handle, id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_arrayBI, new JValue (p0), new JValue (native_p1), new JValue (p2));
				// Copies Java-side changes back into the managed buffer, then frees the array
				// reference. This is skipped entirely when no buffer was given.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientReadStreamHandler']"
		[Register ("velrevan/ILib/FakeAsyncTCPClient$TCPClientReadStreamHandler", "", "Velrevan.ILib.FakeAsyncTCPClient/ITCPClientReadStreamHandlerInvoker")]
		public interface ITCPClientReadStreamHandler : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientReadStreamHandler']/method[@name='OnReceive' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClient'] and parameter[2][@type='java.io.InputStream']]"
			[Register ("OnReceive", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClient;Ljava/io/InputStream;)V", "GetOnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_Handler:Velrevan.ILib.FakeAsyncTCPClient/ITCPClientReadStreamHandlerInvoker, Mono.Android.UPnp")]
			void OnReceive (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0, global::System.IO.Stream? p1);
		}

		/// <summary>
		/// Wraps a Java TCPClientReadStreamHandler with no managed implementation. Its single
		/// OnReceive takes a client and a stream instead of a byte array.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPClient$TCPClientReadStreamHandler", DoNotGenerateAcw=true)]
		internal class ITCPClientReadStreamHandlerInvoker : global::Java.Lang.Object, ITCPClientReadStreamHandler {

			/// <summary>
			/// Class reference for the read-stream handler interface, used by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPClient$TCPClientReadStreamHandler");

			/// <summary>
			/// Global reference to this wrapped handler's own class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as ITCPClientReadStreamHandler, reusing an existing managed peer when
			/// one exists.
			/// </summary>
			public static ITCPClientReadStreamHandler? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITCPClientReadStreamHandler> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException with the actual class name when the object is not a
			/// TCPClientReadStreamHandler.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.FakeAsyncTCPClient.TCPClientReadStreamHandler"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference once and zeroes it before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Keeps a global reference to the handler's class. The local reference from
			/// GetObjectClass is deleted right after.
			/// </summary>
			public ITCPClientReadStreamHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Supplies the runtime class for this wrapper's method-ID lookup.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Type marker only. The invoker always makes virtual calls.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ITCPClientReadStreamHandlerInvoker); }
			}

			/// <summary>
			/// Per-instance ID for Java OnReceive (TCPClient, InputStream)V, which differs from
			/// TCPClientHandler's OnReceive by its second parameter.
			/// </summary>
			IntPtr id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_;
			static Delegate cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_;
#pragma warning disable 0169
			/// <summary>
			/// Registered for ITCPClientReadStreamHandler.OnReceive. The stream arrives as a
			/// handle.
			/// </summary>
			static Delegate GetOnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_Handler ()
			{
				if (cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_ == null)
					cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_);
				return cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_;
			}

			/// <summary>
			/// Runs when Java hands a managed handler a client and an InputStream. The client is
			/// wrapped as ITCPClient before the stream is adapted.
			/// </summary>
			static void n_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				FakeAsyncTCPClient.ITCPClientReadStreamHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientReadStreamHandler> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// InputStreamInvoker.FromJniHandle presents the Java InputStream as a
				// System.IO.Stream, so managed code reads it with ordinary Stream calls that go
				// through to the Java stream.
				global::System.IO.Stream? p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnReceive (p0, p1);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient']/interface[@name='FakeAsyncTCPClient$TCPClientReadStreamHandler']/method[@name='OnReceive' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClient'] and parameter[2][@type='java.io.InputStream']]"
			unsafe void global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientReadStreamHandler.OnReceive (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient p0, global::System.IO.Stream? p1)
			{
				// Resolves the stream variant of OnReceive on the handler's class on the first
				// call.
				if (id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_ == IntPtr.Zero)
					id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "OnReceive", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClient;Ljava/io/InputStream;)V");
				// InputStreamAdapter.ToLocalJniHandle presents the managed Stream to Java as an
				// InputStream local reference.
				IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
				JNIEnv.CallVoidMethod (Handle, id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClient_Ljava_io_InputStream_, new JValue (p0), new JValue (native_p1));
				// The adapter's local reference is released right after the call returns. It is
				// not wrapped in try/finally.
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']"
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPClient$TCPClientTask", DoNotGenerateAcw=true)]
		public class TCPClientTask : global::Java.Lang.Object, global::Java.Lang.IRunnable, global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClient, global::Velrevan.ILib.IForciblyInterruptible {

			/// <summary>
			/// Cached handle for the TCPClientTask Java class, kept apart from the outer class's
			/// handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Lookups made by TCPClientTask's constructors and methods resolve against the nested
			/// Java class through this property.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPClient$TCPClientTask", ref java_class_handle);
				}
			}

			/// <summary>
			/// Used for the non-virtual branch when a managed subclass of TCPClientTask calls a
			/// base method.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in every TCPClientTask method, so any managed subclass takes
			/// the non-virtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (TCPClientTask); }
			}

			/// <summary>
			/// Wraps an existing Java TCPClientTask. Java-created client tasks handed to managed
			/// code come through here.
			/// </summary>
			protected TCPClientTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the seven-parameter form: enclosing client, SSLContext, Object,
			/// ILibThreadFactory, InetAddress, int and handler.
			/// </summary>
			static IntPtr id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Ljavax_net_ssl_SSLContext_Ljava_lang_Object_Lvelrevan_ILib_ILibThreadFactory_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/constructor[@name='FakeAsyncTCPClient.TCPClientTask' and count(parameter)=7 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient'] and parameter[2][@type='javax.net.ssl.SSLContext'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='velrevan.ILib.ILibThreadFactory'] and parameter[5][@type='java.net.InetAddress'] and parameter[6][@type='int'] and parameter[7][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClientHandler']]"
			[Register (".ctor", "(Lvelrevan/ILib/FakeAsyncTCPClient;Ljavax/net/ssl/SSLContext;Ljava/lang/Object;Lvelrevan/ILib/ILibThreadFactory;Ljava/net/InetAddress;ILvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V", "")]
			public TCPClientTask (global::Velrevan.ILib.FakeAsyncTCPClient __self, global::Javax.Net.Ssl.SSLContext? p1, global::Java.Lang.Object? p2, global::Velrevan.ILib.ILibThreadFactory? p3, global::Java.Net.InetAddress? p4, int p5, global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler? p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Activation check: when Java created the object first, the managed constructor
				// does nothing more.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a subclass, the signature starts with the declaring type's JNI name as
					// the enclosing-instance parameter, then SSLContext, Object,
					// ILibThreadFactory, InetAddress, int and handler. A subclass nested in
					// FakeAsyncTCPClient yields
					// "(Lvelrevan/ILib/FakeAsyncTCPClient;Ljavax/net/ssl/SSLContext;...)V".
					if (GetType () != typeof (TCPClientTask)) {
						SetHandle (
								JNIEnv.CreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType().DeclaringType) + ";Ljavax/net/ssl/SSLContext;Ljava/lang/Object;Lvelrevan/ILib/ILibThreadFactory;Ljava/net/InetAddress;ILvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V", new JValue (__self), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6)),
								JniHandleOwnership.TransferLocalRef);
						return;
					}

					// Exact-type path: resolves the fixed seven-parameter signature once and
					// passes __self as the enclosing instance.
					if (id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Ljavax_net_ssl_SSLContext_Ljava_lang_Object_Lvelrevan_ILib_ILibThreadFactory_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ == IntPtr.Zero)
						id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Ljavax_net_ssl_SSLContext_Ljava_lang_Object_Lvelrevan_ILib_ILibThreadFactory_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/ILib/FakeAsyncTCPClient;Ljavax/net/ssl/SSLContext;Ljava/lang/Object;Lvelrevan/ILib/ILibThreadFactory;Ljava/net/InetAddress;ILvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V");
					SetHandle (
							JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Ljavax_net_ssl_SSLContext_Ljava_lang_Object_Lvelrevan_ILib_ILibThreadFactory_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_, new JValue (__self), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6)),
							JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Constructor ID for the five-parameter form, which omits the SSLContext and Object
			/// parameters of the longer one.
			/// </summary>
			static IntPtr id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Lvelrevan_ILib_ILibThreadFactory_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/constructor[@name='FakeAsyncTCPClient.TCPClientTask' and count(parameter)=5 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient'] and parameter[2][@type='velrevan.ILib.ILibThreadFactory'] and parameter[3][@type='java.net.InetAddress'] and parameter[4][@type='int'] and parameter[5][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClientHandler']]"
			[Register (".ctor", "(Lvelrevan/ILib/FakeAsyncTCPClient;Lvelrevan/ILib/ILibThreadFactory;Ljava/net/InetAddress;ILvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V", "")]
			public TCPClientTask (global::Velrevan.ILib.FakeAsyncTCPClient __self, global::Velrevan.ILib.ILibThreadFactory? p1, global::Java.Net.InetAddress? p2, int p3, global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientHandler? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same activation short-circuit as the seven-parameter constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Subclass path with the shorter signature, again taking the enclosing type
					// from DeclaringType.
					if (GetType () != typeof (TCPClientTask)) {
						SetHandle (
								JNIEnv.CreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType().DeclaringType) + ";Lvelrevan/ILib/ILibThreadFactory;Ljava/net/InetAddress;ILvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V", new JValue (__self), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
								JniHandleOwnership.TransferLocalRef);
						return;
					}

					// Exact-type path for the five-parameter constructor. The new local reference
					// is handed to SetHandle, which takes ownership of it.
					if (id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Lvelrevan_ILib_ILibThreadFactory_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ == IntPtr.Zero)
						id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Lvelrevan_ILib_ILibThreadFactory_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/ILib/FakeAsyncTCPClient;Lvelrevan/ILib/ILibThreadFactory;Ljava/net/InetAddress;ILvelrevan/ILib/FakeAsyncTCPClient$TCPClientHandler;)V");
					SetHandle (
							JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_ILib_FakeAsyncTCPClient_Lvelrevan_ILib_ILibThreadFactory_Ljava_net_InetAddress_ILvelrevan_ILib_FakeAsyncTCPClient_TCPClientHandler_, new JValue (__self), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for getStateObject, separate from ITCPClientInvoker's because this
			/// one is registered for TCPClientTask subclasses.
			/// </summary>
			static Delegate cb_getStateObject;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the StateObject getter below.
			/// </summary>
			static Delegate GetGetStateObjectHandler ()
			{
				if (cb_getStateObject == null)
					cb_getStateObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStateObject);
				return cb_getStateObject;
			}

			/// <summary>
			/// Returns a new local reference to the managed subclass's StateObject for the Java
			/// caller.
			/// </summary>
			static IntPtr n_GetStateObject (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPClient.TCPClientTask __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient.TCPClientTask> (native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.StateObject);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static here, unlike the invoker's per-instance IDs, because every TCPClientTask
			/// shares one known Java class.
			/// </summary>
			static IntPtr id_getStateObject;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/method[@name='getStateObject' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Object? StateObject {
				[Register ("getStateObject", "()Ljava/lang/Object;", "GetGetStateObjectHandler")]
				get {
					// Resolves the getter once, then either calls it virtually or, for subclasses,
					// non-virtually on TCPClientTask.
					if (id_getStateObject == IntPtr.Zero)
						id_getStateObject = JNIEnv.GetMethodID (class_ref, "getStateObject", "()Ljava/lang/Object;");
					try {
						// The result's local reference is taken over by the managed wrapper
						// through TransferLocalRef in both branches.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getStateObject), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getStateObject), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Callback delegate for getTLSCipher on managed subclasses.
			/// </summary>
			static Delegate cb_getTLSCipher;
#pragma warning disable 0169
			static Delegate GetGetTLSCipherHandler ()
			{
				if (cb_getTLSCipher == null)
					cb_getTLSCipher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTLSCipher);
				return cb_getTLSCipher;
			}

			/// <summary>
			/// Converts the managed TLSCipher string into a new Java string returned to the caller.
			/// </summary>
			static IntPtr n_GetTLSCipher (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPClient.TCPClientTask __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient.TCPClientTask> (native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.TLSCipher);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for getTLSCipher on TCPClientTask.
			/// </summary>
			static IntPtr id_getTLSCipher;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/method[@name='getTLSCipher' and count(parameter)=0]"
			public virtual unsafe string? TLSCipher {
				[Register ("getTLSCipher", "()Ljava/lang/String;", "GetGetTLSCipherHandler")]
				get {
					// GetString with TransferLocalRef turns the returned Java string into a
					// managed string and frees the local reference. A null Java result gives null.
					if (id_getTLSCipher == IntPtr.Zero)
						id_getTLSCipher = JNIEnv.GetMethodID (class_ref, "getTLSCipher", "()Ljava/lang/String;");
					try {
						// A subclass overriding TLSCipher and reading base.TLSCipher reaches the
						// Java getter directly through the non-virtual branch.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTLSCipher), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getTLSCipher), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Callback delegate for Close, which TCPClientTask implements as part of ITCPClient.
			/// </summary>
			static Delegate cb_Close;
#pragma warning disable 0169
			static Delegate GetCloseHandler ()
			{
				if (cb_Close == null)
					cb_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
				return cb_Close;
			}

			/// <summary>
			/// Routes a Java Close call on a managed subclass to the managed Close.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPClient.TCPClientTask __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient.TCPClientTask> (native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Close ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Static Close method ID for TCPClientTask.
			/// </summary>
			static IntPtr id_Close;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/method[@name='Close' and count(parameter)=0]"
			[Register ("Close", "()V", "GetCloseHandler")]
			public virtual unsafe void Close ()
			{
				// Forwards Close with no arguments, choosing virtual or non-virtual dispatch by
				// runtime type.
				if (id_Close == IntPtr.Zero)
					id_Close = JNIEnv.GetMethodID (class_ref, "Close", "()V");
				try {
					// An exact TCPClientTask lets Java dispatch normally. A subclass gets the Java
					// base implementation.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_Close);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Close);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for ForceInterrupt, which TCPClientTask implements through
			/// IForciblyInterruptible.
			/// </summary>
			static Delegate cb_ForceInterrupt;
#pragma warning disable 0169
			static Delegate GetForceInterruptHandler ()
			{
				if (cb_ForceInterrupt == null)
					cb_ForceInterrupt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ForceInterrupt);
				return cb_ForceInterrupt;
			}

			/// <summary>
			/// Entry for Java calls to ForceInterrupt on a managed subclass.
			/// </summary>
			static void n_ForceInterrupt (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPClient.TCPClientTask __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient.TCPClientTask> (native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.ForceInterrupt ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Static ForceInterrupt method ID, resolved on the first call.
			/// </summary>
			static IntPtr id_ForceInterrupt;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/method[@name='ForceInterrupt' and count(parameter)=0]"
			[Register ("ForceInterrupt", "()V", "GetForceInterruptHandler")]
			public virtual unsafe void ForceInterrupt ()
			{
				// Same no-argument forwarding pattern as Close, against the TCPClientTask class.
				if (id_ForceInterrupt == IntPtr.Zero)
					id_ForceInterrupt = JNIEnv.GetMethodID (class_ref, "ForceInterrupt", "()V");
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_ForceInterrupt);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_ForceInterrupt);
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for Send on managed TCPClientTask subclasses.
			/// </summary>
			static Delegate cb_Send_arrayBII;
#pragma warning disable 0169
			static Delegate GetSend_arrayBIIHandler ()
			{
				if (cb_Send_arrayBII == null)
					cb_Send_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Send_arrayBII);
				return cb_Send_arrayBII;
			}

			/// <summary>
			/// Copies the Java bytes into a managed array, calls the managed Send, then copies the
			/// bytes back into the Java array.
			/// </summary>
			static void n_Send_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				FakeAsyncTCPClient.TCPClientTask __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient.TCPClientTask> (native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Send (p0, p1, p2);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static Send method ID for TCPClientTask, distinct from the invoker's per-instance
			/// one.
			/// </summary>
			static IntPtr id_Send_arrayBII;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/method[@name='Send' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("Send", "([BII)V", "GetSend_arrayBIIHandler")]
			public virtual unsafe void Send (byte[]? p0, int p1, int p2)
			{
				// Resolves Send once. Unlike the invoker's version, the call below is wrapped so
				// cleanup also runs on exceptions.
				if (id_Send_arrayBII == IntPtr.Zero)
					id_Send_arrayBII = JNIEnv.GetMethodID (class_ref, "Send", "([BII)V");
				// Java receives a new array copied from the managed buffer. The managed buffer
				// itself is never shared.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_Send_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Send_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
				} finally {
					// Runs after success or failure. It copies Java-side changes back and frees
					// the array reference, but only when a managed buffer was passed.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Callback delegate for SendAsync on managed TCPClientTask subclasses.
			/// </summary>
			static Delegate cb_SendAsync_arrayBII;
#pragma warning disable 0169
			static Delegate GetSendAsync_arrayBIIHandler ()
			{
				if (cb_SendAsync_arrayBII == null)
					cb_SendAsync_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_SendAsync_arrayBII);
				return cb_SendAsync_arrayBII;
			}

			/// <summary>
			/// Same copy-in, call, copy-back sequence as Send, for SendAsync.
			/// </summary>
			static void n_SendAsync_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				FakeAsyncTCPClient.TCPClientTask __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient.TCPClientTask> (native__this, JniHandleOwnership.DoNotTransfer)!;
				byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.SendAsync (p0, p1, p2);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static SendAsync method ID, kept apart from Send's even though the JNI signatures
			/// match.
			/// </summary>
			static IntPtr id_SendAsync_arrayBII;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/method[@name='SendAsync' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("SendAsync", "([BII)V", "GetSendAsync_arrayBIIHandler")]
			public virtual unsafe void SendAsync (byte[]? p0, int p1, int p2)
			{
				// Resolved on the first call. The array is then copied into a new Java byte array
				// before dispatch.
				if (id_SendAsync_arrayBII == IntPtr.Zero)
					id_SendAsync_arrayBII = JNIEnv.GetMethodID (class_ref, "SendAsync", "([BII)V");
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_SendAsync_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_SendAsync_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
				} finally {
					// The copy-back and release happen when the Java call returns, using the Java
					// array's contents at that moment.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Callback delegate for SetUseInputStream on managed subclasses.
			/// </summary>
			static Delegate cb_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I;
#pragma warning disable 0169
			static Delegate GetSetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_IHandler ()
			{
				if (cb_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I == null)
					cb_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I);
				return cb_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I;
			}

			/// <summary>
			/// Wraps the read-stream handler and passes the int unchanged to the managed
			/// SetUseInputStream.
			/// </summary>
			static void n_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				FakeAsyncTCPClient.TCPClientTask __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient.TCPClientTask> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientReadStreamHandler p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientReadStreamHandler> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.SetUseInputStream (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for SetUseInputStream on TCPClientTask.
			/// </summary>
			static IntPtr id_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/method[@name='SetUseInputStream' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPClient.TCPClientReadStreamHandler'] and parameter[2][@type='int']]"
			[Register ("SetUseInputStream", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClientReadStreamHandler;I)V", "GetSetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_IHandler")]
			public virtual unsafe void SetUseInputStream (global::Velrevan.ILib.FakeAsyncTCPClient.ITCPClientReadStreamHandler? p0, int p1)
			{
				// Passes the handler by its Java handle and the int by value. No local references
				// need releasing.
				if (id_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I == IntPtr.Zero)
					id_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I = JNIEnv.GetMethodID (class_ref, "SetUseInputStream", "(Lvelrevan/ILib/FakeAsyncTCPClient$TCPClientReadStreamHandler;I)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I, new JValue (p0), new JValue (p1));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_SetUseInputStream_Lvelrevan_ILib_FakeAsyncTCPClient_TCPClientReadStreamHandler_I, new JValue (p0), new JValue (p1));
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for SetUseManualStreams on managed subclasses.
			/// </summary>
			static Delegate cb_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_;
#pragma warning disable 0169
			static Delegate GetSetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_Handler ()
			{
				if (cb_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ == null)
					cb_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_);
				return cb_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_;
			}

			/// <summary>
			/// Wraps both RefParameter handles without taking ownership and calls the managed
			/// implementation.
			/// </summary>
			static void n_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				FakeAsyncTCPClient.TCPClientTask __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient.TCPClientTask> (native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.RefParameter p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.RefParameter> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Velrevan.ILib.RefParameter p1 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.RefParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.SetUseManualStreams (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for SetUseManualStreams on TCPClientTask.
			/// </summary>
			static IntPtr id_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/method[@name='SetUseManualStreams' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.RefParameter'] and parameter[2][@type='velrevan.ILib.RefParameter']]"
			[Register ("SetUseManualStreams", "(Lvelrevan/ILib/RefParameter;Lvelrevan/ILib/RefParameter;)V", "GetSetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_Handler")]
			public virtual unsafe void SetUseManualStreams (global::Velrevan.ILib.RefParameter? p0, global::Velrevan.ILib.RefParameter? p1)
			{
				// Both RefParameter objects go to Java by handle, so Java works on the caller's
				// own objects rather than copies.
				if (id_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ == IntPtr.Zero)
					id_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_ = JNIEnv.GetMethodID (class_ref, "SetUseManualStreams", "(Lvelrevan/ILib/RefParameter;Lvelrevan/ILib/RefParameter;)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_, new JValue (p0), new JValue (p1));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_SetUseManualStreams_Lvelrevan_ILib_RefParameter_Lvelrevan_ILib_RefParameter_, new JValue (p0), new JValue (p1));
				} finally {
				}
			}

			/// <summary>
			/// Callback delegate for run, the Runnable method TCPClientTask implements.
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
			/// Entry when Java calls run() on a managed subclass. It forwards to the managed Run on
			/// the calling thread.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPClient.TCPClientTask __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPClient.TCPClientTask> (native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Static method ID for the Java run()V method, resolved on the first managed call.
			/// </summary>
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPClient$TCPClientTask']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Resolves run once, then dispatches with no arguments.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				try {
					// A subclass that overrides Run and calls base.Run reaches the Java run
					// through the non-virtual branch instead of looping back into its own
					// override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_run);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
				} finally {
				}
			}
		}
	}
}
