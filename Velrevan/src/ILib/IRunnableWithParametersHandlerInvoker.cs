/*
 * Lets managed code hold and call a Java object that implements
 * velrevan/ILib/RunnableWithParametersHandler as an IRunnableWithParametersHandler. Construction
 * first checks that the handle implements that interface, then keeps a global reference to the
 * object's actual class for method lookups. Calls go both ways: Run forwards a managed array to
 * the Java run method, while n_Run_arrayLjava_lang_Object_ receives calls from Java, converts the
 * arguments and invokes the managed handler. In both directions the array contents are copied back
 * after the call, so the caller sees element changes the callee made.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/interface[@name='RunnableWithParametersHandler']"
	[global::Android.Runtime.Register ("velrevan/ILib/RunnableWithParametersHandler", DoNotGenerateAcw=true)]
	internal class IRunnableWithParametersHandlerInvoker : global::Java.Lang.Object, IRunnableWithParametersHandler {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface; used for
		/// method lookups and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class that Validate tests incoming handles against.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/RunnableWithParametersHandler");

		public static IRunnableWithParametersHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRunnableWithParametersHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface is rejected with InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.RunnableWithParametersHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting the global reference makes a second Dispose skip
			// the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRunnableWithParametersHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, so a global copy is kept for later calls
			// and the local one deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRunnableWithParametersHandlerInvoker); }
		}

		static Delegate cb_run_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native callback delegate on first request and returns the same one
		/// afterwards.
		/// </summary>
		static Delegate GetRun_arrayLjava_lang_Object_Handler ()
		{
			if (cb_run_arrayLjava_lang_Object_ == null)
				cb_run_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Run_arrayLjava_lang_Object_);
			return cb_run_arrayLjava_lang_Object_;
		}

		static void n_Run_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.ILib.IRunnableWithParametersHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.IRunnableWithParametersHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is read without taking its reference, since it still belongs to the
			// Java caller.
			global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Run (p0);
			// Copies the elements back so Java sees any replacements the handler made.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the run method ID, found on the class held in class_ref.
		/// </summary>
		IntPtr id_run_arrayLjava_lang_Object_;
		public void Run (global::Java.Lang.Object[] p0)
		{
			if (id_run_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_run_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "run", "([Ljava/lang/Object;)V");
			// NewArray builds a Java array from p0; after the call, CopyArray brings back any
			// elements the Java side changed.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JNIEnv.CallVoidMethod (  Handle, id_run_arrayLjava_lang_Object_, new JValue (native_p0));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
