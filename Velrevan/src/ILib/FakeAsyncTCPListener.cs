/*
 * Lets managed code drive a Java listener object and its nested session, handler and task types
 * through JNI. Properties read and write Java fields through cached field IDs, and methods look up
 * a Java method ID once and then call into the Java object held by Handle. When Java calls a
 * method that a managed class overrides or implements, static n_ callbacks turn the raw JNI
 * pointers back into managed objects and run the managed code; the Register attributes name the
 * Get...Handler factories that supply them. Invoker classes wrap Java objects that implement the
 * session interfaces but have no managed counterpart. Byte arrays cross the boundary as copies,
 * which are written back after the call when not null.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	/// <summary>
	/// Maps this type to the existing Java class named in the attribute. DoNotGenerateAcw tells the
	/// build not to produce a Java wrapper class for it, because the Java class already holds the
	/// real implementation.
	/// </summary>
	[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPListener", DoNotGenerateAcw=true)]
	public class FakeAsyncTCPListener : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the static int field. Zero means it has not been looked up yet,
		/// and the first accessor call fills it in. A field ID stays valid while the class is
		/// loaded, so one lookup serves all later reads and writes.
		/// </summary>
		static IntPtr MaxThreadCount_jfieldId;
		
		/// <summary>
		/// Instance field ID, kept static because a field ID belongs to the Java class, not to any
		/// one object, so all instances share it.
		/// </summary>
		static IntPtr SessionCallback_jfieldId;
		/// <summary>
		/// Field ID for the protected Java factory field. It is looked up lazily by both MFactory
		/// accessors.
		/// </summary>
		static IntPtr mFactory_jfieldId;
		/// <summary>
		/// Field ID for the Java thread pool field, looked up lazily by the Tp accessors.
		/// </summary>
		static IntPtr tp_jfieldId;
		/// <summary>Field MaxThreadCount </summary>
		[Register ("MaxThreadCount")]
		public static int MaxThreadCount {
			// On first use the getter resolves the ID with the JNI signature "I", which means a
			// Java int. It then reads the static field from the class reference rather than from
			// an instance, so no Handle is involved.
			get {
				if (MaxThreadCount_jfieldId == IntPtr.Zero)
					MaxThreadCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxThreadCount", "I");
				return JNIEnv.GetStaticIntField (class_ref, MaxThreadCount_jfieldId);
			}
			// Writes go straight to the Java static field, so Java code and all managed wrappers
			// see the new value at once. No value is kept on the managed side.
			set {
				if (MaxThreadCount_jfieldId == IntPtr.Zero)
					MaxThreadCount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MaxThreadCount", "I");
				JNIEnv.SetStaticField (class_ref, MaxThreadCount_jfieldId, value);
			}
		}

		/// <summary>Field SessionCallback </summary>
		[Register ("SessionCallback")]
		public FakeAsyncTCPListener.ITCPSessionHandler SessionCallback {
			// Reads the Java object field and wraps the returned local reference. TransferLocalRef
			// hands that reference to the wrapper, which is why no DeleteLocalRef follows here. If
			// the field holds a plain Java handler with no managed peer, the runtime builds an
			// ITCPSessionHandlerInvoker around it.
			get {
				if (SessionCallback_jfieldId == IntPtr.Zero)
					SessionCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "SessionCallback", "Lvelrevan/ILib/FakeAsyncTCPListener$TCPSessionHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, SessionCallback_jfieldId);
				return global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSessionHandler> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Turns the managed handler into a temporary local JNI reference, stores it into the
			// Java field, and then deletes the temporary. The Java field keeps its own strong
			// reference, so deleting the local one does not free the object.
			set {
				if (SessionCallback_jfieldId == IntPtr.Zero)
					SessionCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "SessionCallback", "Lvelrevan/ILib/FakeAsyncTCPListener$TCPSessionHandler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, SessionCallback_jfieldId, native_value);
				// Deleting the local reference at once matters when the setter runs on a
				// long-lived native thread. Without it, each call would leave one more entry in
				// that thread's local reference table until the frame ends.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>Field mFactory </summary>
		[Register ("mFactory")]
		protected ILibThreadFactory MFactory {
			// Follows the same read pattern as SessionCallback, for the ILibThreadFactory-typed
			// field. The property is protected, so only subclasses can reach the Java field.
			get {
				if (mFactory_jfieldId == IntPtr.Zero)
					mFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "mFactory", "Lvelrevan/ILib/ILibThreadFactory;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mFactory_jfieldId);
				return global::Java.Lang.Object.GetObject<ILibThreadFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the factory's handle into the Java field through a short-lived local
			// reference, the same way the SessionCallback setter does.
			set {
				if (mFactory_jfieldId == IntPtr.Zero)
					mFactory_jfieldId = JNIEnv.GetFieldID (class_ref, "mFactory", "Lvelrevan/ILib/ILibThreadFactory;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mFactory_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>Field tp </summary>
		[Register ("tp")]
		protected global::Java.Util.Concurrent.ThreadPoolExecutor Tp {
			// Wraps the Java ThreadPoolExecutor stored in the field. The wrapper takes ownership
			// of the local reference returned by GetObjectField.
			get {
				if (tp_jfieldId == IntPtr.Zero)
					tp_jfieldId = JNIEnv.GetFieldID (class_ref, "tp", "Ljava/util/concurrent/ThreadPoolExecutor;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tp_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ThreadPoolExecutor> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java field with the given executor's handle. The temporary local
			// reference is released right after the write.
			set {
				if (tp_jfieldId == IntPtr.Zero)
					tp_jfieldId = JNIEnv.GetFieldID (class_ref, "tp", "Ljava/util/concurrent/ThreadPoolExecutor;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, tp_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Global reference to the Java class. It stays zero until class_ref is first read, and is
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument does the class lookup only while java_class_handle is
		/// zero. It stores a global reference there, so later reads return the cached handle
		/// without a new lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and managed subclasses
		/// begin. The call helpers compare GetType() with ThresholdType to choose between a virtual
		/// and a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FakeAsyncTCPListener); }
		}

		/// <summary>
		/// Activation constructor. The runtime uses it to wrap an existing Java object, taking
		/// whatever reference ownership transfer describes instead of creating a new Java instance.
		/// </summary>
		protected FakeAsyncTCPListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor with signature "(I)V", which takes one int and
		/// returns void.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener']/constructor[@name='FakeAsyncTCPListener' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public FakeAsyncTCPListener (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java side already created the object and is now
			// activating its managed peer. Returning early avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs the Java wrapper class registered for its own type, so
				// CreateInstance builds that class with the same (I)V constructor. Creating the
				// base class with NewObject instead would give a Java object that never calls back
				// into the subclass overrides.
				if (GetType () != typeof (FakeAsyncTCPListener)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(I)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Exact-type path: build the Java object from the cached constructor ID. For
				// example, new FakeAsyncTCPListener(8) passes JValue 8 to <init>(I)V and adopts
				// the returned local reference as Handle.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_I, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		#pragma warning disable 169
		/// <summary>
		/// Returns the delegate that the runtime registers as the native body of the Java Start
		/// method for managed subclasses. It is created once and held in cb_Start, so the same
		/// delegate stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_Start == null)
				cb_Start = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Start);
			return cb_Start;
		}

		/// <summary>
		/// Called when Java invokes Start on an object whose managed class overrides it. The
		/// jobject belongs to the JNI call frame, hence DoNotTransfer. The managed Start then runs,
		/// and its bool becomes the Java boolean result.
		/// </summary>
		static bool n_Start (IntPtr jnienv, IntPtr native__this)
		{
			FakeAsyncTCPListener __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Start ();
		}
		#pragma warning restore 169

		/// <summary>
		/// Holds the Start callback delegate. It is kept static so the delegate is not collected
		/// while registered with Java.
		/// </summary>
		static Delegate cb_Start;
		/// <summary>
		/// Cached ID of Java Start with signature "()Z", a method with no arguments that returns
		/// boolean.
		/// </summary>
		static IntPtr id_Start;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener']/method[@name='Start' and count(parameter)=0]"
		[Register ("Start", "()Z", "GetStartHandler")]
		public virtual bool Start ()
		{
			if (id_Start == IntPtr.Zero)
				id_Start = JNIEnv.GetMethodID (class_ref, "Start", "()Z");

			try {
				// For an exact FakeAsyncTCPListener, a virtual call lets Java dispatch normally.
				// For a managed subclass that calls base.Start(), a virtual call would reach the
				// Java wrapper, come back through n_Start into the override, and recurse. The
				// nonvirtual call on ThresholdClass runs the Java base method instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_Start);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_Start);
			} finally {
			}
		}

		#pragma warning disable 169
		/// <summary>
		/// Lazily creates and caches the delegate that Java uses to reach a managed override of
		/// Stop.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_Stop == null)
				cb_Stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_Stop;
		}

		/// <summary>
		/// Java-to-managed bridge for Stop. Nothing is returned, so control goes back to Java as
		/// soon as the managed Stop finishes.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			FakeAsyncTCPListener __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
		#pragma warning restore 169

		/// <summary>
		/// Static delegate cache for the Stop callback, shared by all instances.
		/// </summary>
		static Delegate cb_Stop;
		/// <summary>
		/// Cached ID of the Java Stop method, signature "()V".
		/// </summary>
		static IntPtr id_Stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener']/method[@name='Stop' and count(parameter)=0]"
		[Register ("Stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (id_Stop == IntPtr.Zero)
				id_Stop = JNIEnv.GetMethodID (class_ref, "Stop", "()V");

			try {
				// Uses the same dispatch rule as Start: a subclass gets the nonvirtual form, so
				// base.Stop() reaches the Java code rather than looping back through n_Stop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_Stop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Stop);
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the Java TCPSession interface but has no managed
		/// class of its own. One such case is a session that Java hands to a managed handler. Each
		/// member calls straight through to the Java method on that object.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPListener$TCPSession", DoNotGenerateAcw=true)]
		internal class ITCPSessionInvoker : global::Java.Lang.Object, ITCPSession {

			/// <summary>
			/// Reference to the interface class, used only by Validate to check incoming handles.
			/// It is resolved once, when the invoker type is first initialized.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPListener$TCPSession");

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not to the
			/// interface. Method IDs are resolved against it, so they match the real
			/// implementation. Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Gives the runtime a way to turn a raw handle into an ITCPSession, passing the
			/// ownership mode through unchanged.
			/// </summary>
			public static ITCPSession GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITCPSession> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement the Java interface therefore throws InvalidCastException, naming its
			/// actual Java class, before any wrapper exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.FakeAsyncTCPListener.TCPSession"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference only once, since the field is zeroed afterwards
			/// and a second Dispose skips the delete. The base class then releases the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITCPSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Takes a local reference to the object's runtime class and promotes it to a
				// global one. Local references die when the current native frame returns, while
				// this invoker can live much longer.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// In an invoker, the threshold class is the wrapped object's own class. All calls in
			/// this class use the plain virtual JNI forms and never the nonvirtual ones.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITCPSessionInvoker); }
			}

			/// <summary>
			/// Delegate cache for the GetRemoteSocketAddress callback. The ITCPSession interface
			/// attribute points here when a managed class implements that interface.
			/// </summary>
			static Delegate cb_GetRemoteSocketAddress;
			#pragma warning disable 169
			/// <summary>
			/// Builds the callback once and returns the cached instance on later calls.
			/// </summary>
			static Delegate GetGetRemoteSocketAddressHandler ()
			{
				if (cb_GetRemoteSocketAddress == null)
					cb_GetRemoteSocketAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteSocketAddress);
				return cb_GetRemoteSocketAddress;
			}

			/// <summary>
			/// Looks up the managed implementer and returns its SocketAddress as a new local
			/// reference. Java takes over that reference as the method's return value.
			/// </summary>
			static IntPtr n_GetRemoteSocketAddress (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPListener.ITCPSession __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RemoteSocketAddress);
			}
			#pragma warning restore 169

			/// <summary>
			/// An instance field, not a static one: method IDs depend on class_ref, which can
			/// differ for each wrapped object, so each invoker caches its own.
			/// </summary>
			IntPtr id_GetRemoteSocketAddress;
			/// <summary>
			/// Calls the Java getter and gives the returned local reference to the new
			/// SocketAddress wrapper.
			/// </summary>
			public unsafe global::Java.Net.SocketAddress RemoteSocketAddress {
				get {
					if (id_GetRemoteSocketAddress == IntPtr.Zero)
						id_GetRemoteSocketAddress = JNIEnv.GetMethodID (class_ref, "GetRemoteSocketAddress", "()Ljava/net/SocketAddress;");
					try {

						return global::Java.Lang.Object.GetObject<global::Java.Net.SocketAddress> (JNIEnv.CallObjectMethod(Handle, id_GetRemoteSocketAddress), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
			/// <summary>
			/// Delegate cache for the GetUserObject callback used by managed ITCPSession
			/// implementations.
			/// </summary>
			static Delegate cb_GetUserObject;
			#pragma warning disable 169
			static Delegate GetGetUserObjectHandler ()
			{
				if (cb_GetUserObject == null)
					cb_GetUserObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserObject);
				return cb_GetUserObject;
			}

			/// <summary>
			/// Hands a managed implementer's user object back to Java as a local reference, which
			/// becomes the Java return value.
			/// </summary>
			static IntPtr n_GetUserObject (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPListener.ITCPSession __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UserObject);
			}
			#pragma warning restore 169

			/// <summary>
			/// Delegate cache for the SetUserObject callback. It is separate from the getter's
			/// cache because Java sees two distinct methods.
			/// </summary>
			static Delegate cb_SetUserObject_Ljava_lang_Object_;
			#pragma warning disable 169
			static Delegate GetSetUserObject_Ljava_lang_Object_Handler ()
			{
				if (cb_SetUserObject_Ljava_lang_Object_ == null)
					cb_SetUserObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserObject_Ljava_lang_Object_);
				return cb_SetUserObject_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps the incoming object without taking ownership and assigns it through the
			/// managed setter. The value can be any Java type, so it arrives as a plain
			/// Java.Lang.Object.
			/// </summary>
			static void n_SetUserObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				FakeAsyncTCPListener.ITCPSession __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserObject = p0;
			}
			#pragma warning restore 169

			/// <summary>
			/// Separate lazily resolved IDs for the Java getter and setter behind the single
			/// UserObject property.
			/// </summary>
			IntPtr id_GetUserObject;
			IntPtr id_SetUserObject_Ljava_lang_Object_;
			public unsafe global::Java.Lang.Object UserObject {
				get {
					if (id_GetUserObject == IntPtr.Zero)
						id_GetUserObject = JNIEnv.GetMethodID (class_ref, "GetUserObject", "()Ljava/lang/Object;");
					try {

						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod(Handle, id_GetUserObject), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Builds a one-element JValue block on the stack, where JValue(value) carries the
				// object's handle. The stack memory lives until the setter returns, which is after
				// CallVoidMethod has finished with it.
				set {
					if (id_SetUserObject_Ljava_lang_Object_ == IntPtr.Zero)
						id_SetUserObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "SetUserObject", "(Ljava/lang/Object;)V");
					try {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						JNIEnv.CallVoidMethod (Handle, id_SetUserObject_Ljava_lang_Object_, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Delegate cache for the Close callback used when a managed class implements
			/// ITCPSession.
			/// </summary>
			static Delegate cb_Close;
			#pragma warning disable 169
			static Delegate GetCloseHandler ()
			{
				if (cb_Close == null)
					cb_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
				return cb_Close;
			}

			/// <summary>
			/// Java calling Close on a managed implementer ends up here. The call is forwarded to
			/// the managed Close.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPListener.ITCPSession __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.Close ();
			}
			#pragma warning restore 169

			/// <summary>
			/// Lazily resolved ID of the wrapped class's Close method.
			/// </summary>
			IntPtr id_Close;
			/// <summary>
			/// Invokes Close on the Java object. The invoker is not disposed here, so the managed
			/// wrapper remains usable as an object.
			/// </summary>
			public unsafe void Close ()
			{
				if (id_Close == IntPtr.Zero)
					id_Close = JNIEnv.GetMethodID (class_ref, "Close", "()V");
				try {
					JNIEnv.CallVoidMethod (Handle, id_Close);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the Send callback, whose signature carries an array handle and
			/// two ints.
			/// </summary>
			static Delegate cb_Send_arrayBII;
			#pragma warning disable 169
			static Delegate GetSend_arrayBIIHandler ()
			{
				if (cb_Send_arrayBII == null)
					cb_Send_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Send_arrayBII);
				return cb_Send_arrayBII;
			}

			/// <summary>
			/// Copies the Java byte array into a new managed array, runs the managed Send, then
			/// writes the managed array back into the Java array so the Java caller sees any edits.
			/// For example, a 4-byte Java buffer becomes a 4-byte managed copy, and all 4 bytes are
			/// copied back afterwards.
			/// </summary>
			static void n_Send_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				FakeAsyncTCPListener.ITCPSession __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Send (p0, p1, p2);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
			#pragma warning restore 169

			/// <summary>
			/// Per-invoker ID of Send with signature "([BII)V": a byte array, two ints, and a void
			/// return.
			/// </summary>
			IntPtr id_Send_arrayBII;
			/// <summary>
			/// Passes a Java copy of the buffer plus the two ints unchanged. No range check is done
			/// on the ints here; any checking is left to the Java method.
			/// </summary>
			public unsafe void Send (byte[] p0, int p1, int p2)
			{
				if (id_Send_arrayBII == IntPtr.Zero)
					id_Send_arrayBII = JNIEnv.GetMethodID (class_ref, "Send", "([BII)V");
				// The Java array is filled from p0 before the call, so the Java side sees the
				// current managed contents.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					JNIEnv.CallVoidMethod (Handle, id_Send_arrayBII, __args);
				} finally {
					// Runs even if the Java call throws. It copies the Java array back into p0 and
					// frees the local reference. When p0 is null, both steps are skipped.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Delegate cache for the SetReceiveListener callback.
			/// </summary>
			static Delegate cb_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_;
			#pragma warning disable 169
			static Delegate GetSetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_Handler ()
			{
				if (cb_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ == null)
					cb_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_);
				return cb_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_;
			}

			/// <summary>
			/// Wraps the listener handle as ITCPSessionReceiveHandler. If the listener is a plain
			/// Java object, that wrapper can be an ITCPSessionReceiveHandlerInvoker. The result is
			/// then passed to the managed implementation.
			/// </summary>
			static void n_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				FakeAsyncTCPListener.ITCPSession __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native__this, JniHandleOwnership.DoNotTransfer);
				FakeAsyncTCPListener.ITCPSessionReceiveHandler p0 = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSessionReceiveHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetReceiveListener (p0);
			}
			#pragma warning restore 169

			/// <summary>
			/// Lazily resolved ID of SetReceiveListener on the wrapped class.
			/// </summary>
			IntPtr id_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_;
			/// <summary>
			/// JValue(p0) takes the listener's handle, so Java receives the same Java object that
			/// backs the managed listener.
			/// </summary>
			public unsafe void SetReceiveListener (FakeAsyncTCPListener.ITCPSessionReceiveHandler p0)
			{
				if (id_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ == IntPtr.Zero)
					id_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ = JNIEnv.GetMethodID (class_ref, "SetReceiveListener", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSessionReceiveHandler;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the StartReceiving callback.
			/// </summary>
			static Delegate cb_StartReceiving;
			#pragma warning disable 169
			static Delegate GetStartReceivingHandler ()
			{
				if (cb_StartReceiving == null)
					cb_StartReceiving = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartReceiving);
				return cb_StartReceiving;
			}

			/// <summary>
			/// Forwards a Java StartReceiving call to the managed implementer.
			/// </summary>
			static void n_StartReceiving (IntPtr jnienv, IntPtr native__this)
			{
				FakeAsyncTCPListener.ITCPSession __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.StartReceiving ();
			}
			#pragma warning restore 169

			IntPtr id_StartReceiving;
			/// <summary>
			/// Calls StartReceiving on the wrapped Java object through the per-instance method ID.
			/// </summary>
			public unsafe void StartReceiving ()
			{
				if (id_StartReceiving == IntPtr.Zero)
					id_StartReceiving = JNIEnv.GetMethodID (class_ref, "StartReceiving", "()V");
				try {
					JNIEnv.CallVoidMethod (Handle, id_StartReceiving);
				} finally {
				}
			}
		}

		/// <summary>
		/// Applies the same invoker pattern to the Java TCPSessionHandler interface, which is the
		/// type of the listener's SessionCallback field. Its two methods each receive a session.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPListener$TCPSessionHandler", DoNotGenerateAcw=true)]
		internal class ITCPSessionHandlerInvoker : global::Java.Lang.Object, ITCPSessionHandler {

			/// <summary>
			/// Interface class reference, used by Validate to reject handles whose objects do not
			/// implement TCPSessionHandler.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPListener$TCPSessionHandler");

			/// <summary>
			/// Global reference to the wrapped handler's concrete class. It is created in the
			/// constructor and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Converts a raw handle into an ITCPSessionHandler for the runtime, passing the given
			/// ownership mode through.
			/// </summary>
			public static ITCPSessionHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITCPSessionHandler> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException, naming the real Java class, when the object is not a
			/// TCPSessionHandler. The check happens before the base constructor adopts the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.FakeAsyncTCPListener.TCPSessionHandler"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference at most once, then defers to the base Dispose
			/// for the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITCPSessionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the handler's class from a local to a global reference so method
				// lookups stay valid after the current native frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The threshold is the wrapped object's own class. Calls below use plain virtual JNI
			/// calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITCPSessionHandlerInvoker); }
			}

			/// <summary>
			/// Delegate cache for OnTCPSession, used when a managed class implements
			/// ITCPSessionHandler.
			/// </summary>
			static Delegate cb_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_;
			#pragma warning disable 169
			static Delegate GetOnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_Handler ()
			{
				if (cb_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ == null)
					cb_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_);
				return cb_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_;
			}

			/// <summary>
			/// Called from Java with a session. Both the handler and the session are wrapped
			/// without taking ownership, because those references belong to the Java call.
			/// </summary>
			static void n_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				FakeAsyncTCPListener.ITCPSessionHandler __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSessionHandler> (native__this, JniHandleOwnership.DoNotTransfer);
				FakeAsyncTCPListener.ITCPSession p0 = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTCPSession (p0);
			}
			#pragma warning restore 169

			IntPtr id_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_;
			/// <summary>
			/// Forwards a managed session to a Java handler. JValue(p0) uses the session's handle,
			/// so the handler receives the same Java object.
			/// </summary>
			public unsafe void OnTCPSession (FakeAsyncTCPListener.ITCPSession p0)
			{
				if (id_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ == IntPtr.Zero)
					id_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ = JNIEnv.GetMethodID (class_ref, "OnTCPSession", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSession;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_OnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for OnTCPSessionClosed.
			/// </summary>
			static Delegate cb_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_;
			#pragma warning disable 169
			static Delegate GetOnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_Handler ()
			{
				if (cb_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ == null)
					cb_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_);
				return cb_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_;
			}

			/// <summary>
			/// Java-to-managed path for the closed notification. It uses the same wrapping rules as
			/// OnTCPSession.
			/// </summary>
			static void n_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				FakeAsyncTCPListener.ITCPSessionHandler __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSessionHandler> (native__this, JniHandleOwnership.DoNotTransfer);
				FakeAsyncTCPListener.ITCPSession p0 = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTCPSessionClosed (p0);
			}
			#pragma warning restore 169

			IntPtr id_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_;
			/// <summary>
			/// Passes the session's handle to the Java handler's OnTCPSessionClosed, with the
			/// method ID resolved on first use.
			/// </summary>
			public unsafe void OnTCPSessionClosed (FakeAsyncTCPListener.ITCPSession p0)
			{
				if (id_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ == IntPtr.Zero)
					id_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_ = JNIEnv.GetMethodID (class_ref, "OnTCPSessionClosed", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSession;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod (Handle, id_OnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds the Java nested class that implements Runnable, the TCPSession interface and
		/// IForciblyInterruptible. Unlike the invokers, its methods are virtual so managed
		/// subclasses can override them, and each call chooses virtual or nonvirtual dispatch from
		/// ThresholdType.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPListener$TCPSessionImpl", DoNotGenerateAcw=true)]
		protected internal class TCPSessionImpl : global::Java.Lang.Object, global::Java.Lang.IRunnable, global::Velrevan.ILib.FakeAsyncTCPListener.ITCPSession, global::Velrevan.ILib.IForciblyInterruptible {

			#pragma warning disable 1591
			/// <summary>
			/// Global class reference for the nested Java class, cached by FindClass on first
			/// access.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPListener$TCPSessionImpl", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TCPSessionImpl); }
			}

			/// <summary>
			/// Activation constructor for wrapping an existing Java TCPSessionImpl object.
			/// </summary>
			protected TCPSessionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached constructor ID for the four-argument Java constructor.
			/// </summary>
			static IntPtr id_ctor_Lvelrevan_ILib_FakeAsyncTCPListener_arrayBLjava_net_Socket_Lvelrevan_ILib_FakeAsyncTCPListener_;
			[Register (".ctor", "(Lvelrevan/ILib/FakeAsyncTCPListener;[BLjava/net/Socket;Lvelrevan/ILib/FakeAsyncTCPListener;)V", "")]
			protected TCPSessionImpl (global::Velrevan.ILib.FakeAsyncTCPListener __self, byte[] p1, global::Java.Net.Socket p2, global::Velrevan.ILib.FakeAsyncTCPListener p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If Handle is already set, Java has created the object and is attaching this
				// managed peer, so no new Java instance is built.
				if (Handle != IntPtr.Zero)
					return;

				// Copies p1 into a new Java byte array before either construction path runs, so
				// both paths can pass it.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					// For a managed subclass, the signature's first type is built from the JNI
					// name of GetType().DeclaringType. For example, when that maps to
					// velrevan/ILib/FakeAsyncTCPListener, the string equals the registered
					// "(Lvelrevan/ILib/FakeAsyncTCPListener;[BLjava/net/Socket;Lvelrevan/ILib/FakeAsyncTCPListener;)V".
					if (GetType () != typeof (TCPSessionImpl)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";[BLjava/net/Socket;Lvelrevan/ILib/FakeAsyncTCPListener;)V", new JValue (__self), new JValue (native_p1), new JValue (p2), new JValue (p3)),
								JniHandleOwnership.TransferLocalRef);
						// Copies any changes the Java constructor made back into p1 and frees the
						// array reference before the early return. This matches the cleanup after
						// the direct path.
						if (p1 != null) {
							JNIEnv.CopyArray (native_p1, p1);
							JNIEnv.DeleteLocalRef (native_p1);
						}
						return;
					}

					// The signature lists the enclosing listener first, because Java passes a
					// non-static inner class's outer instance as an implicit first constructor
					// argument; __self carries it.
					if (id_ctor_Lvelrevan_ILib_FakeAsyncTCPListener_arrayBLjava_net_Socket_Lvelrevan_ILib_FakeAsyncTCPListener_ == IntPtr.Zero)
						id_ctor_Lvelrevan_ILib_FakeAsyncTCPListener_arrayBLjava_net_Socket_Lvelrevan_ILib_FakeAsyncTCPListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/ILib/FakeAsyncTCPListener;[BLjava/net/Socket;Lvelrevan/ILib/FakeAsyncTCPListener;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_ILib_FakeAsyncTCPListener_arrayBLjava_net_Socket_Lvelrevan_ILib_FakeAsyncTCPListener_, new JValue (__self), new JValue (native_p1), new JValue (p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
					// Direct-path cleanup. When p1 is null, nothing is copied back or freed.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				} finally {
				}
			}

			#pragma warning disable 169
			/// <summary>
			/// These getters mirror the invoker ones but cast to TCPSessionImpl, and they use this
			/// class's own static cb_ fields declared further down.
			/// </summary>
			static Delegate GetGetRemoteSocketAddressHandler ()
			{
				if (cb_GetRemoteSocketAddress == null)
					cb_GetRemoteSocketAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteSocketAddress);
				return cb_GetRemoteSocketAddress;
			}

			/// <summary>
			/// Runs when Java calls GetRemoteSocketAddress on a subclass peer. The managed
			/// override's result goes back as a local reference.
			/// </summary>
			static IntPtr n_GetRemoteSocketAddress (IntPtr jnienv, IntPtr native__this)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RemoteSocketAddress);
			}
			#pragma warning restore 169

			#pragma warning disable 169
			/// <summary>
			/// Creates the GetUserObject callback once, for subclasses that override UserObject.
			/// </summary>
			static Delegate GetGetUserObjectHandler ()
			{
				if (cb_GetUserObject == null)
					cb_GetUserObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserObject);
				return cb_GetUserObject;
			}

			/// <summary>
			/// Returns the managed UserObject as a local reference for Java to use as the return
			/// value.
			/// </summary>
			static IntPtr n_GetUserObject (IntPtr jnienv, IntPtr native__this)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl> (native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UserObject);
			}
			#pragma warning restore 169

			#pragma warning disable 169
			/// <summary>
			/// Creates the SetUserObject callback once. It is distinct from the getter because Java
			/// has a separate setter method.
			/// </summary>
			static Delegate GetSetUserObject_Ljava_lang_Object_Handler ()
			{
				if (cb_SetUserObject_Ljava_lang_Object_ == null)
					cb_SetUserObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserObject_Ljava_lang_Object_);
				return cb_SetUserObject_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps the argument without taking ownership and assigns it through the managed,
			/// possibly overridden, setter.
			/// </summary>
			static void n_SetUserObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UserObject = p0;
			}
			#pragma warning restore 169

			#pragma warning disable 169
			/// <summary>
			/// Creates the Close callback once for overriding subclasses.
			/// </summary>
			static Delegate GetCloseHandler ()
			{
				if (cb_Close == null)
					cb_Close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
				return cb_Close;
			}

			/// <summary>
			/// Forwards a Java Close call to the managed Close of the peer.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.Close ();
			}
			#pragma warning restore 169

			#pragma warning disable 169
			/// <summary>
			/// ForceInterrupt comes from IForciblyInterruptible rather than ITCPSession, but it
			/// gets the same callback setup.
			/// </summary>
			static Delegate GetForceInterruptHandler ()
			{
				if (cb_ForceInterrupt == null)
					cb_ForceInterrupt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ForceInterrupt);
				return cb_ForceInterrupt;
			}

			/// <summary>
			/// Forwards a Java ForceInterrupt call to the managed override.
			/// </summary>
			static void n_ForceInterrupt (IntPtr jnienv, IntPtr native__this)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.ForceInterrupt ();
			}
			#pragma warning restore 169

			#pragma warning disable 169
			/// <summary>
			/// Creates the Send callback once; its delegate shape takes an array handle and two
			/// ints.
			/// </summary>
			static Delegate GetSend_arrayBIIHandler ()
			{
				if (cb_Send_arrayBII == null)
					cb_Send_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Send_arrayBII);
				return cb_Send_arrayBII;
			}

			/// <summary>
			/// Copies the Java buffer in, runs the managed Send, and copies the buffer back so
			/// changes are visible to the Java caller.
			/// </summary>
			static void n_Send_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl> (native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.Send (p0, p1, p2);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
			}
			#pragma warning restore 169

			#pragma warning disable 169
			/// <summary>
			/// Creates the SetReceiveListener callback once for subclasses.
			/// </summary>
			static Delegate GetSetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_Handler ()
			{
				if (cb_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ == null)
					cb_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_);
				return cb_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_;
			}

			/// <summary>
			/// Wraps the listener without taking ownership. A plain Java listener can come through
			/// as an ITCPSessionReceiveHandlerInvoker.
			/// </summary>
			static void n_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Velrevan.ILib.FakeAsyncTCPListener.ITCPSessionReceiveHandler p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.ITCPSessionReceiveHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetReceiveListener (p0);
			}
			#pragma warning restore 169

			#pragma warning disable 169
			/// <summary>
			/// Creates the StartReceiving callback once.
			/// </summary>
			static Delegate GetStartReceivingHandler ()
			{
				if (cb_StartReceiving == null)
					cb_StartReceiving = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartReceiving);
				return cb_StartReceiving;
			}

			/// <summary>
			/// Forwards a Java StartReceiving call to the managed override.
			/// </summary>
			static void n_StartReceiving (IntPtr jnienv, IntPtr native__this)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.StartReceiving ();
			}
			#pragma warning restore 169

			#pragma warning disable 169
			/// <summary>
			/// Backs Runnable.run. The Java method name is lowercase "run", while the managed
			/// method is Run.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Called when Java runs the object, for example from a thread or executor, and the
			/// managed class overrides Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPSessionImpl> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
			#pragma warning restore 169

			/// <summary>
			/// Static delegate and method ID for GetRemoteSocketAddress. Both are shared by all
			/// instances of this class, unlike the per-instance IDs in the invokers.
			/// </summary>
			static Delegate cb_GetRemoteSocketAddress;
			static IntPtr id_GetRemoteSocketAddress;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPSessionImpl']/method[@name='GetRemoteSocketAddress' and count(parameter)=0]"
			public virtual unsafe global::Java.Net.SocketAddress RemoteSocketAddress {
				[Register ("GetRemoteSocketAddress", "()Ljava/net/SocketAddress;", "GetGetRemoteSocketAddressHandler")]
				get {
					if (id_GetRemoteSocketAddress == IntPtr.Zero)
						id_GetRemoteSocketAddress = JNIEnv.GetMethodID (class_ref, "GetRemoteSocketAddress", "()Ljava/net/SocketAddress;");
					try {
						// Example: a subclass MySession overrides RemoteSocketAddress and returns
						// base.RemoteSocketAddress. Because GetType() is MySession and not
						// TCPSessionImpl, the nonvirtual call runs TCPSessionImpl's Java method
						// and does not re-enter n_GetRemoteSocketAddress.
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Java.Net.SocketAddress> (JNIEnv.CallObjectMethod (Handle, id_GetRemoteSocketAddress), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Java.Net.SocketAddress> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_GetRemoteSocketAddress), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static delegate and ID for SetUserObject, used by the setter of the UserObject
			/// property below.
			/// </summary>
			static Delegate cb_SetUserObject_Ljava_lang_Object_;
			static IntPtr id_SetUserObject_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPSessionImpl']/method[@name='SetUserObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"

			static Delegate cb_GetUserObject;
			/// <summary>
			/// Static delegate and ID for GetUserObject, used by the property getter.
			/// </summary>
			static IntPtr id_GetUserObject;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPSessionImpl']/method[@name='GetUserObject' and count(parameter)=0]"
			public virtual unsafe global::Java.Lang.Object UserObject {
				// Each accessor has its own Register attribute because two separate Java methods,
				// GetUserObject and SetUserObject, sit behind the one managed property.
				[Register ("GetUserObject", "()Ljava/lang/Object;", "GetGetUserObjectHandler")]
				get {
					if (id_GetUserObject == IntPtr.Zero)
						id_GetUserObject = JNIEnv.GetMethodID (class_ref, "GetUserObject", "()Ljava/lang/Object;");
					try {
						if (GetType () == ThresholdType)
							return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_GetUserObject), JniHandleOwnership.TransferLocalRef);
						else
							return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_GetUserObject), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("SetUserObject", "(Ljava/lang/Object;)V", "GetSetUserObject_Ljava_lang_Object_Handler")]
				set {
					if (id_SetUserObject_Ljava_lang_Object_ == IntPtr.Zero)
						id_SetUserObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "SetUserObject", "(Ljava/lang/Object;)V");
					try {
						// Builds the one-argument block on the stack. The same block serves both
						// the virtual and the nonvirtual call.
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (value);
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_SetUserObject_Ljava_lang_Object_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SetUserObject_Ljava_lang_Object_, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static delegate and ID for Close.
			/// </summary>
			static Delegate cb_Close;
			static IntPtr id_Close;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPSessionImpl']/method[@name='Close' and count(parameter)=0]"
			[Register ("Close", "()V", "GetCloseHandler")]
			public virtual unsafe void Close ()
			{
				if (id_Close == IntPtr.Zero)
					id_Close = JNIEnv.GetMethodID (class_ref, "Close", "()V");
				try {
					// A subclass calling base.Close() takes the nonvirtual branch and runs the
					// Java implementation without looping back through n_Close.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_Close);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_Close);
				} finally {
				}
			}

			/// <summary>
			/// Static delegate and ID for ForceInterrupt.
			/// </summary>
			static Delegate cb_ForceInterrupt;
			static IntPtr id_ForceInterrupt;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPSessionImpl']/method[@name='ForceInterrupt' and count(parameter)=0]"
			[Register ("ForceInterrupt", "()V", "GetForceInterruptHandler")]
			public virtual unsafe void ForceInterrupt ()
			{
				if (id_ForceInterrupt == IntPtr.Zero)
					id_ForceInterrupt = JNIEnv.GetMethodID (class_ref, "ForceInterrupt", "()V");
				try {
					// Chooses virtual or nonvirtual dispatch the same way as Close, based on
					// whether GetType() matches TCPSessionImpl.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_ForceInterrupt);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_ForceInterrupt);
				} finally {
				}
			}

			/// <summary>
			/// Static delegate and ID for Send.
			/// </summary>
			static Delegate cb_Send_arrayBII;
			static IntPtr id_Send_arrayBII;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPSessionImpl']/method[@name='Send' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("Send", "([BII)V", "GetSend_arrayBIIHandler")]
			public virtual unsafe void Send (byte[] p0, int p1, int p2)
			{
				if (id_Send_arrayBII == IntPtr.Zero)
					id_Send_arrayBII = JNIEnv.GetMethodID (class_ref, "Send", "([BII)V");
				// Creates the Java copy of the buffer before the try block, so the finally block
				// can always copy it back and release it.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_Send_arrayBII, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_Send_arrayBII, __args);
				} finally {
					// The copy-back happens whether or not the Java call threw. A null p0 skips
					// both the copy and the release.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Static delegate and ID for SetReceiveListener.
			/// </summary>
			static Delegate cb_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_;
			static IntPtr id_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPSessionImpl']/method[@name='SetReceiveListener' and count(parameter)=1 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPListener.TCPSessionReceiveHandler']]"
			[Register ("SetReceiveListener", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSessionReceiveHandler;)V", "GetSetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_Handler")]
			public virtual unsafe void SetReceiveListener (global::Velrevan.ILib.FakeAsyncTCPListener.ITCPSessionReceiveHandler p0)
			{
				if (id_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ == IntPtr.Zero)
					id_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_ = JNIEnv.GetMethodID (class_ref, "SetReceiveListener", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSessionReceiveHandler;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The listener's handle is passed through to Java; the dispatch choice follows
					// ThresholdType.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Static delegate and ID for StartReceiving.
			/// </summary>
			static Delegate cb_StartReceiving;
			static IntPtr id_StartReceiving;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPSessionImpl']/method[@name='StartReceiving' and count(parameter)=0]"
			[Register ("StartReceiving", "()V", "GetStartReceivingHandler")]
			public virtual unsafe void StartReceiving ()
			{
				if (id_StartReceiving == IntPtr.Zero)
					id_StartReceiving = JNIEnv.GetMethodID (class_ref, "StartReceiving", "()V");
				try {
					// Uses a virtual call for an exact TCPSessionImpl and a nonvirtual one for
					// managed subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_StartReceiving);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_StartReceiving);
				} finally {
				}
			}

			/// <summary>
			/// Static delegate and ID for run, shared by all TCPSessionImpl instances.
			/// </summary>
			static Delegate cb_run;
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPSessionImpl']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				try {
					// Calling Run from a subclass's override reaches the Java run of
					// TCPSessionImpl through the nonvirtual branch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_run);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_run);
				} finally {
				}
			}
			#pragma warning restore 1591
		}

		/// <summary>
		/// Invoker for Java objects that implement the TCPSessionReceiveHandler interface, whose
		/// single method receives a session, a byte array and an int.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPListener$TCPSessionReceiveHandler", DoNotGenerateAcw=true)]
		internal class ITCPSessionReceiveHandlerInvoker : global::Java.Lang.Object, ITCPSessionReceiveHandler {

			/// <summary>
			/// Interface class reference, used only in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPListener$TCPSessionReceiveHandler");

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is created in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Converts a raw handle into an ITCPSessionReceiveHandler for the runtime.
			/// </summary>
			public static ITCPSessionReceiveHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITCPSessionReceiveHandler> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException with the object's real Java class name when it does not
			/// implement TCPSessionReceiveHandler.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.FakeAsyncTCPListener.TCPSessionReceiveHandler"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once, then lets the base release the object
			/// reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ITCPSessionReceiveHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Promotes the receive handler's class to a global reference so its method IDs
				// stay usable across calls.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The threshold is the wrapped object's own class, as in the other invokers.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ITCPSessionReceiveHandlerInvoker); }
			}

			/// <summary>
			/// Delegate cache for OnReceive, used when a managed class implements
			/// ITCPSessionReceiveHandler.
			/// </summary>
			static Delegate cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI;
			#pragma warning disable 169
			static Delegate GetOnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBIHandler ()
			{
				if (cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI == null)
					cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI);
				return cb_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI;
			}

			/// <summary>
			/// Java passes a session, a byte array and an int. The array is copied into managed
			/// memory, handed to OnReceive, and copied back afterwards so edits reach the Java
			/// buffer.
			/// </summary>
			static void n_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
			{
				FakeAsyncTCPListener.ITCPSessionReceiveHandler __this = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSessionReceiveHandler> (native__this, JniHandleOwnership.DoNotTransfer);
				FakeAsyncTCPListener.ITCPSession p0 = global::Java.Lang.Object.GetObject<FakeAsyncTCPListener.ITCPSession> (native_p0, JniHandleOwnership.DoNotTransfer);
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnReceive (p0, p1, p2);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
			}
			#pragma warning restore 169

			IntPtr id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI;
			/// <summary>
			/// Forwards a managed receive call to a Java handler. The session goes over by its
			/// handle, and the bytes go as a Java copy.
			/// </summary>
			public unsafe void OnReceive (FakeAsyncTCPListener.ITCPSession p0, byte[] p1, int p2)
			{
				if (id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI == IntPtr.Zero)
					id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI = JNIEnv.GetMethodID (class_ref, "OnReceive", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSession;[BI)V");
				// Makes the Java array copy of p1 before the call. The finally block copies it
				// back into p1 and releases it.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					__args [2] = new JValue (p2);
					JNIEnv.CallVoidMethod (Handle, id_OnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBI, __args);
				} finally {
					// Skipped when p1 is null. Otherwise any changes the Java handler made to the
					// array are written back into p1.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
				}
			}
		}

		/// <summary>
		/// Binds a Java Runnable nested class whose constructor takes the outer listener, another
		/// listener and a ServerSocket. Apart from construction, its only bound member is run.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPListener$TCPTask", DoNotGenerateAcw=true)]
		public class TCPTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velrevan/ILib/FakeAsyncTCPListener$TCPTask", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TCPTask); }
			}

			/// <summary>
			/// Activation constructor for wrapping an existing Java TCPTask object.
			/// </summary>
			protected TCPTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the three-argument constructor. Its first argument is the implicit
			/// outer instance.
			/// </summary>
			static IntPtr id_ctor_Lvelrevan_ILib_FakeAsyncTCPListener_Lvelrevan_ILib_FakeAsyncTCPListener_Ljava_net_ServerSocket_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPTask']/constructor[@name='FakeAsyncTCPListener.TCPTask' and count(parameter)=3 and parameter[1][@type='velrevan.ILib.FakeAsyncTCPListener'] and parameter[2][@type='velrevan.ILib.FakeAsyncTCPListener'] and parameter[3][@type='java.net.ServerSocket']]"
			[Register (".ctor", "(Lvelrevan/ILib/FakeAsyncTCPListener;Lvelrevan/ILib/FakeAsyncTCPListener;Ljava/net/ServerSocket;)V", "")]
			public TCPTask (global::Velrevan.ILib.FakeAsyncTCPListener __self, global::Velrevan.ILib.FakeAsyncTCPListener p1, global::Java.Net.ServerSocket p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means Java created the object first, so no second
				// instance is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass builds its signature from the JNI name of its declaring
					// type, so CreateInstance matches the Java wrapper's constructor.
					if (GetType () != typeof (TCPTask)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lvelrevan/ILib/FakeAsyncTCPListener;Ljava/net/ServerSocket;)V", new JValue (__self), new JValue (p1), new JValue (p2)),
								JniHandleOwnership.TransferLocalRef);
						return;
					}

					// Exact-type path: resolve the constructor once and create the Java TCPTask
					// directly.
					if (id_ctor_Lvelrevan_ILib_FakeAsyncTCPListener_Lvelrevan_ILib_FakeAsyncTCPListener_Ljava_net_ServerSocket_ == IntPtr.Zero)
						id_ctor_Lvelrevan_ILib_FakeAsyncTCPListener_Lvelrevan_ILib_FakeAsyncTCPListener_Ljava_net_ServerSocket_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/ILib/FakeAsyncTCPListener;Lvelrevan/ILib/FakeAsyncTCPListener;Ljava/net/ServerSocket;)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_ILib_FakeAsyncTCPListener_Lvelrevan_ILib_FakeAsyncTCPListener_Ljava_net_ServerSocket_, new JValue (__self), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			#pragma warning disable 169
			/// <summary>
			/// Creates the run callback once for subclasses that override Run.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Called when the Java thread or executor runs the task and the managed class
			/// overrides Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Velrevan.ILib.FakeAsyncTCPListener.TCPTask __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncTCPListener.TCPTask> (native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
			#pragma warning restore 169

			/// <summary>
			/// Static delegate and ID for run. These belong to TCPTask and are separate from the
			/// same-named fields in TCPSessionImpl.
			/// </summary>
			static Delegate cb_run;
			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='FakeAsyncTCPListener.TCPTask']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				try {
					// Uses a nonvirtual call for subclasses so base.Run() reaches the Java run
					// instead of recursing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_run);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_run);
				} finally {
				}
			}
		}

		/// <summary>
		/// The third Register argument names ITCPSessionInvoker, which the runtime uses to wrap
		/// Java objects that implement this interface without a managed class.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPListener$TCPSession", "", "Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionInvoker")]
		public interface ITCPSession : global::Android.Runtime.IJavaObject, IDisposable {
			/// <summary>
			/// Each connector string names the handler getter, the type that defines it, and the
			/// assembly. The runtime looks there for the callback when a managed class implements
			/// the interface.
			/// </summary>
			global::Java.Net.SocketAddress RemoteSocketAddress {
				[Register ("GetRemoteSocketAddress", "()Ljava/net/SocketAddress;", "GetGetRemoteSocketAddressHandler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionInvoker, Mono.Android.UPnp")] get;
			}

			/// <summary>
			/// Maps to two Java methods, GetUserObject and SetUserObject, each with its own
			/// connector.
			/// </summary>
			global::Java.Lang.Object UserObject {
				[Register ("GetUserObject", "()Ljava/lang/Object;", "GetGetUserObjectHandler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionInvoker, Mono.Android.UPnp")] get;
				[Register ("SetUserObject", "(Ljava/lang/Object;)V", "GetSetUserObject_Ljava_lang_Object_Handler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionInvoker, Mono.Android.UPnp")] set;
			}

			/// <summary>
			/// Connector for Close, resolved to ITCPSessionInvoker's GetCloseHandler.
			/// </summary>
			[Register ("Close", "()V", "GetCloseHandler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionInvoker, Mono.Android.UPnp")]
			void Close ();

			/// <summary>
			/// Send takes a byte array and two ints. The array crosses as a copy that is written
			/// back after the call.
			/// </summary>
			[Register ("Send", "([BII)V", "GetSend_arrayBIIHandler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionInvoker, Mono.Android.UPnp")]
			void Send (byte[] p0, int p1, int p2);

			/// <summary>
			/// The listener set here is the object that receives OnReceive calls, typed as the
			/// receive handler interface.
			/// </summary>
			[Register ("SetReceiveListener", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSessionReceiveHandler;)V", "GetSetReceiveListener_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSessionReceiveHandler_Handler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionInvoker, Mono.Android.UPnp")]
			void SetReceiveListener (global::Velrevan.ILib.FakeAsyncTCPListener.ITCPSessionReceiveHandler p0);

			/// <summary>
			/// Connector for StartReceiving on the invoker type.
			/// </summary>
			[Register ("StartReceiving", "()V", "GetStartReceivingHandler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionInvoker, Mono.Android.UPnp")]
			void StartReceiving ();

		}

		/// <summary>
		/// Interface implemented by objects assigned to SessionCallback. Java objects without a
		/// managed class are wrapped in ITCPSessionHandlerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPListener$TCPSessionHandler", "", "Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionHandlerInvoker")]
		public interface ITCPSessionHandler : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// Called with a session object. A managed implementation receives the session as
			/// ITCPSession.
			/// </summary>
			[Register ("OnTCPSession", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSession;)V", "GetOnTCPSession_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_Handler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionHandlerInvoker, Mono.Android.UPnp")]
			void OnTCPSession (FakeAsyncTCPListener.ITCPSession p0);

			/// <summary>
			/// Called with a session for the closed notification. It uses the same callback setup
			/// as OnTCPSession.
			/// </summary>
			[Register ("OnTCPSessionClosed", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSession;)V", "GetOnTCPSessionClosed_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_Handler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionHandlerInvoker, Mono.Android.UPnp")]
			void OnTCPSessionClosed (FakeAsyncTCPListener.ITCPSession p0);

		}

		/// <summary>
		/// Interface passed to SetReceiveListener. Plain Java implementations are wrapped by
		/// ITCPSessionReceiveHandlerInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/FakeAsyncTCPListener$TCPSessionReceiveHandler", "", "Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionReceiveHandlerInvoker")]
		public interface ITCPSessionReceiveHandler : global::Android.Runtime.IJavaObject, IDisposable {

			/// <summary>
			/// Receives the session, a byte array and an int. A managed implementation's edits to
			/// the array are copied back to Java after it returns.
			/// </summary>
			[Register ("OnReceive", "(Lvelrevan/ILib/FakeAsyncTCPListener$TCPSession;[BI)V", "GetOnReceive_Lvelrevan_ILib_FakeAsyncTCPListener_TCPSession_arrayBIHandler:Velrevan.ILib.FakeAsyncTCPListener/ITCPSessionReceiveHandlerInvoker, Mono.Android.UPnp")]
			void OnReceive (FakeAsyncTCPListener.ITCPSession p0, byte[] p1, int p2);

		}

	}
}
