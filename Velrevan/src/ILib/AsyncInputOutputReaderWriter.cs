/*
 * Wraps a Java reader/writer class so managed code can build it from an input stream, an output
 * stream and a handler, then call its Start, Stop, Write and WriteEx methods through JNI. Each
 * managed call looks up its JNI method ID on first use and caches it, turns arguments into Java
 * references, invokes the Java method, then copies arrays back and frees local references. Static
 * n_ callbacks let Java run managed overrides of the same methods. The nested handler interface
 * and its invoker carry OnRead and OnEndOfStream notifications between either side.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	[Register ("velrevan/ILib/AsyncInputOutputReaderWriter", DoNotGenerateAcw=true)]
	public class AsyncInputOutputReaderWriter : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference; FindClass fills it on first access and reuses it
		/// afterwards, so the class is looked up only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/AsyncInputOutputReaderWriter", ref java_class_handle);
			}
		}
		/// <summary>
		/// Together with ThresholdType, this tells each wrapper method whether the object is
		/// exactly this type or a managed subclass, which picks virtual or nonvirtual JNI dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AsyncInputOutputReaderWriter); }
		}

		/// <summary>
		/// Cached JNI ID of the three-argument Java constructor, looked up only on the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_InputStream_Ljava_io_OutputStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_AsyncInputOutputReaderWriterHandler_;
		/// <summary>
		/// Used when wrapping an existing Java object: it adopts the given handle instead of
		/// creating a new Java instance.
		/// </summary>
		protected AsyncInputOutputReaderWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lvelrevan/ILib/AsyncInputOutputReaderWriter$AsyncInputOutputReaderWriterHandler;)V", "")]
		public AsyncInputOutputReaderWriter (global::System.IO.Stream p0, global::System.IO.Stream p1, global::Velrevan.ILib.AsyncInputOutputReaderWriter.IAsyncInputOutputReaderWriterHandler p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java peer exists, for example because Java created
			// this object, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both streams become local JNI references wrapping the managed streams; they must be
			// deleted on every exit path below, which both branches do.
			var native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			var native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// A managed subclass needs a Java instance of its own registered class so Java can
			// call back into its overrides, so CreateInstance is used with the runtime type
			// instead of this class's constructor ID.
			if (GetType () != typeof (AsyncInputOutputReaderWriter)) {
				SetHandle (
					global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Ljava/io/InputStream;Ljava/io/OutputStream;Lvelrevan/ILib/AsyncInputOutputReaderWriter$AsyncInputOutputReaderWriterHandler;)V", new JValue (native_p0), new JValue (native_p1), new JValue (p2)),
				JniHandleOwnership.TransferLocalRef);
				// The new Java object holds its own references to the stream wrappers, so the
				// local references can be released at once to keep the JNI local table from
				// filling up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// The constructor ID is fetched once and reused for later instances of this exact
			// type.
			if (id_ctor_Ljava_io_InputStream_Ljava_io_OutputStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_AsyncInputOutputReaderWriterHandler_ == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_Ljava_io_OutputStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_AsyncInputOutputReaderWriterHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lvelrevan/ILib/AsyncInputOutputReaderWriter$AsyncInputOutputReaderWriterHandler;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Ljava_io_InputStream_Ljava_io_OutputStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_AsyncInputOutputReaderWriterHandler_, new JValue (native_p0), new JValue (native_p1), new JValue (p2)),
			    JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Holds the delegate Java invokes for Start; it is built once on first request and kept in
		/// a static field so the native side can keep using it.
		/// </summary>
		static Delegate cb_Start_IZ;
#pragma warning disable 0169
		static Delegate GetStart_IZHandler ()
		{
			if (cb_Start_IZ == null)
				cb_Start_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_Start_IZ);
			return cb_Start_IZ;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed wrapper for the Java object without taking
		/// ownership of the reference, then runs the possibly overridden managed Start.
		/// </summary>
		static void n_Start_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			AsyncInputOutputReaderWriter __this = global::Java.Lang.Object.GetObject<AsyncInputOutputReaderWriter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_Start_IZ;
		[Register ("Start", "(IZ)V", "GetStart_IZHandler")]
		public virtual unsafe void Start (int p0, bool p1)
		{
			if (id_Start_IZ == IntPtr.Zero)
				id_Start_IZ = JNIEnv.GetMethodID (class_ref, "Start", "(IZ)V");
			// For this exact type a normal virtual call is made. For a subclass, the nonvirtual
			// call runs this class's Java code directly; a virtual call would reach the subclass's
			// Java override and come back into the managed override, looping forever.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Start_IZ, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Start_IZ, new JValue (p0), new JValue (p1));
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
		/// Java-to-managed entry for Stop; it works like n_Start_IZ but passes no arguments.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			AsyncInputOutputReaderWriter __this = global::Java.Lang.Object.GetObject<AsyncInputOutputReaderWriter> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_Stop;
		[Register ("Stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			if (id_Stop == IntPtr.Zero)
				id_Stop = JNIEnv.GetMethodID (class_ref, "Stop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Stop);
		}

		static Delegate cb_Write_arrayBII;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIIHandler ()
		{
			if (cb_Write_arrayBII == null)
				cb_Write_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Write_arrayBII);
			return cb_Write_arrayBII;
		}

		/// <summary>
		/// Java-to-managed entry for Write: the Java byte array is copied into a managed array, the
		/// managed Write runs, and the array is copied back so Java sees any changes the managed
		/// code made in place.
		/// </summary>
		static void n_Write_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			AsyncInputOutputReaderWriter __this = global::Java.Lang.Object.GetObject<AsyncInputOutputReaderWriter> (native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_Write_arrayBII;
		[Register ("Write", "([BII)V", "GetWrite_arrayBIIHandler")]
		public virtual unsafe void Write (byte[] p0, int p1, int p2)
		{
			if (id_Write_arrayBII == IntPtr.Zero)
				id_Write_arrayBII = JNIEnv.GetMethodID (class_ref, "Write", "([BII)V");
			// The managed bytes are copied into a new Java array, because JNI cannot pass the
			// managed array itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Write_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Write_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
			// Copying back after the call brings any changes Java made in the buffer back into the
			// caller's array; the local array reference is then freed.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_WriteEx_arrayBII;
#pragma warning disable 0169
		static Delegate GetWriteEx_arrayBIIHandler ()
		{
			if (cb_WriteEx_arrayBII == null)
				cb_WriteEx_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_WriteEx_arrayBII);
			return cb_WriteEx_arrayBII;
		}

		/// <summary>
		/// Java-to-managed entry for WriteEx, with the same copy-in and copy-back steps as
		/// n_Write_arrayBII.
		/// </summary>
		static void n_WriteEx_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			AsyncInputOutputReaderWriter __this = global::Java.Lang.Object.GetObject<AsyncInputOutputReaderWriter> (native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteEx (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_WriteEx_arrayBII;
		[Register ("WriteEx", "([BII)V", "GetWriteEx_arrayBIIHandler")]
		public virtual unsafe void WriteEx (byte[] p0, int p1, int p2)
		{
			if (id_WriteEx_arrayBII == IntPtr.Zero)
				id_WriteEx_arrayBII = JNIEnv.GetMethodID (class_ref, "WriteEx", "([BII)V");
			// WriteEx marshals exactly like Write: the array is copied to Java, the call is made,
			// then contents are copied back and the local reference freed when p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_WriteEx_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_WriteEx_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lets managed code call a handler that is implemented in Java, forwarding each interface
		/// method through JNI to that Java object.
		/// </summary>
		[global::Android.Runtime.Register ("velrevan/ILib/AsyncInputOutputReaderWriter$AsyncInputOutputReaderWriterHandler", DoNotGenerateAcw=true)]
		internal class IAsyncInputOutputReaderWriterHandlerInvoker : global::Java.Lang.Object, IAsyncInputOutputReaderWriterHandler {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, held for this
			/// instance's lifetime and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IAsyncInputOutputReaderWriterHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.AsyncInputOutputReaderWriter.IAsyncInputOutputReaderWriterHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle; any object that is not an
			/// instance of the Java handler interface is refused with an InvalidCastException that
			/// names its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.AsyncInputOutputReaderWriter.AsyncInputOutputReaderWriterHandler"));
				return handle;
			}

			/// <summary>
			/// The global class reference is released and zeroed before the base disposal, so a
			/// second Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// A global reference is needed because the local reference from GetObjectClass expires
			/// when the current native frame returns, while the class is used by later calls.
			/// </summary>
			public IAsyncInputOutputReaderWriterHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolved once when the type is first used; Validate uses it for its instance-of
			/// check.
			/// </summary>
			static readonly IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/AsyncInputOutputReaderWriter$AsyncInputOutputReaderWriterHandler");

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IAsyncInputOutputReaderWriterHandlerInvoker); }
			}

			/// <summary>
			/// The invoker's method IDs are instance fields because each comes from this instance's
			/// own concrete class reference, which may differ between wrapped objects.
			/// </summary>
			static Delegate cb_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_;
#pragma warning disable 0169
			static Delegate GetOnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Handler ()
			{
				if (cb_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_ == null)
					cb_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_);
				return cb_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_;
			}

			/// <summary>
			/// Java-to-managed entry for OnEndOfStream: it resolves the handler and the
			/// reader/writer wrappers without taking ownership, then calls the managed handler.
			/// </summary>
			static void n_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				AsyncInputOutputReaderWriter.IAsyncInputOutputReaderWriterHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.AsyncInputOutputReaderWriter.IAsyncInputOutputReaderWriterHandler> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Velrevan.ILib.AsyncInputOutputReaderWriter p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.AsyncInputOutputReaderWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEndOfStream (p0);
			}
#pragma warning restore 0169

			IntPtr id_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_;
			public void OnEndOfStream (global::Velrevan.ILib.AsyncInputOutputReaderWriter p0)
			{
				if (id_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_ == IntPtr.Zero)
					id_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_ = JNIEnv.GetMethodID (class_ref, "OnEndOfStream", "(Lvelrevan/ILib/AsyncInputOutputReaderWriter;)V");
				// The reader/writer argument is a Java object wrapper, so it is passed as is
				// without conversion.
				JNIEnv.CallVoidMethod (Handle, id_OnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_, new JValue (p0));
			}

			static Delegate cb_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI;
#pragma warning disable 0169
			static Delegate GetOnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBIHandler ()
			{
				if (cb_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI == null)
					cb_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI);
				return cb_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI;
			}

			/// <summary>
			/// Java-to-managed entry for OnRead: the Java input stream is wrapped as a managed
			/// Stream, the byte array is copied in, and after the handler returns the array is
			/// copied back so Java sees what the handler wrote into it.
			/// </summary>
			static void n_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
			{
				AsyncInputOutputReaderWriter.IAsyncInputOutputReaderWriterHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.AsyncInputOutputReaderWriter.IAsyncInputOutputReaderWriterHandler> (native__this, JniHandleOwnership.DoNotTransfer);
				global::Velrevan.ILib.AsyncInputOutputReaderWriter p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.AsyncInputOutputReaderWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.OnRead (p0, p1, p2, p3);
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
			}
#pragma warning restore 0169

			IntPtr id_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI;
			public void OnRead (global::Velrevan.ILib.AsyncInputOutputReaderWriter p0, global::System.IO.Stream p1, byte[] p2, int p3)
			{
				if (id_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI == IntPtr.Zero)
					id_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI = JNIEnv.GetMethodID (class_ref, "OnRead", "(Lvelrevan/ILib/AsyncInputOutputReaderWriter;Ljava/io/InputStream;[BI)V");
				// The managed stream and array become local Java references for the call; the
				// stream reference is always deleted afterwards, while the array is copied back
				// and freed only when p2 is not null.
				IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				JNIEnv.CallVoidMethod (Handle, id_OnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBI, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3));
				JNIEnv.DeleteLocalRef (native_p1);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

		}

		/// <summary>
		/// The attribute names the invoker type that wraps Java objects implementing this interface
		/// when they reach managed code.
		/// </summary>
		[Register ("velrevan/ILib/AsyncInputOutputReaderWriter$AsyncInputOutputReaderWriterHandler", "", "Velrevan.ILib.AsyncInputOutputReaderWriter/IAsyncInputOutputReaderWriterHandlerInvoker")]
		public interface IAsyncInputOutputReaderWriterHandler : IJavaObject, global::System.IDisposable
		{
			[Register ("OnEndOfStream", "(Lvelrevan/ILib/AsyncInputOutputReaderWriter;)V", "GetOnEndOfStream_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Handler:Velrevan.ILib.AsyncInputOutputReaderWriter/IAsyncInputOutputReaderWriterHandlerInvoker, Mono.Android.UPnp")]
			void OnEndOfStream (global::Velrevan.ILib.AsyncInputOutputReaderWriter p0);

			/// <summary>
			/// The handler receives the reader/writer, the input stream, a byte buffer and an
			/// integer; the code does not show what the integer means.
			/// </summary>
			[Register ("OnRead", "(Lvelrevan/ILib/AsyncInputOutputReaderWriter;Ljava/io/InputStream;[BI)V", "GetOnRead_Lvelrevan_ILib_AsyncInputOutputReaderWriter_Ljava_io_InputStream_arrayBIHandler:Velrevan.ILib.AsyncInputOutputReaderWriter/IAsyncInputOutputReaderWriterHandlerInvoker, Mono.Android.UPnp")]
			void OnRead (global::Velrevan.ILib.AsyncInputOutputReaderWriter p0, global::System.IO.Stream p1, byte[] p2, int p3);

		}
	}
}
