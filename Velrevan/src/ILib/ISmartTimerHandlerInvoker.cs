/*
 * Lets managed code hold and call a Java object that implements velrevan/ILib/SmartTimerHandler as
 * an ISmartTimerHandler. The constructor validates the handle against that interface and keeps a
 * global reference to the object's real class for method lookups, released in Dispose.
 * OnSmartTimerExpired sends one object argument to the Java method, and
 * n_OnSmartTimerExpired_Ljava_lang_Object_ goes the other way, turning the Java receiver and
 * argument into managed wrappers before calling the managed handler.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/interface[@name='SmartTimerHandler']"
	[global::Android.Runtime.Register ("velrevan/ILib/SmartTimerHandler", DoNotGenerateAcw=true)]
	internal class ISmartTimerHandlerInvoker : global::Java.Lang.Object, ISmartTimerHandler {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method lookups and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/SmartTimerHandler");

		public static ISmartTimerHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISmartTimerHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that does not implement the interface
		/// throws InvalidCastException before a wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.SmartTimerHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISmartTimerHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is swapped for a global one so it stays valid for later
			// calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISmartTimerHandlerInvoker); }
		}

		static Delegate cb_OnSmartTimerExpired_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native callback delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetOnSmartTimerExpired_Ljava_lang_Object_Handler ()
		{
			if (cb_OnSmartTimerExpired_Ljava_lang_Object_ == null)
				cb_OnSmartTimerExpired_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSmartTimerExpired_Ljava_lang_Object_);
			return cb_OnSmartTimerExpired_Ljava_lang_Object_;
		}

		static void n_OnSmartTimerExpired_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Neither reference is taken over, since both still belong to the Java caller.
			global::Velrevan.ILib.ISmartTimerHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ISmartTimerHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSmartTimerExpired (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID, found on the class in class_ref at the first call.
		/// </summary>
		IntPtr id_OnSmartTimerExpired_Ljava_lang_Object_;
		public void OnSmartTimerExpired (global::Java.Lang.Object p0)
		{
			if (id_OnSmartTimerExpired_Ljava_lang_Object_ == IntPtr.Zero)
				id_OnSmartTimerExpired_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "OnSmartTimerExpired", "(Ljava/lang/Object;)V");
			// The argument is a single object, so unlike the array in Run nothing is copied back
			// after the call.
			JNIEnv.CallVoidMethod (  Handle, id_OnSmartTimerExpired_Ljava_lang_Object_, new JValue (p0));
		}

	}
}
