/*
 * Lets managed code call OnRequest on a Java object implementing
 * velrevan/ILib/AsyncHttpServerHandler, and lets Java call a managed implementation through
 * n_OnRequest. A validated handle and a global class reference are set up in the constructor and
 * freed in Dispose. Calls into Java resolve the method ID once against that class.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/interface[@name='AsyncHttpServerHandler']"
	[global::Android.Runtime.Register ("velrevan/ILib/AsyncHttpServerHandler", DoNotGenerateAcw=true)]
	internal class IAsyncHttpServerHandlerInvoker : global::Java.Lang.Object, IAsyncHttpServerHandler {

		IntPtr class_ref;

		/// <summary>
		/// Type initialisation resolves the interface class, which Validate uses to check every
		/// handle passed to the constructor.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/ILib/AsyncHttpServerHandler");

		public static IAsyncHttpServerHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAsyncHttpServerHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object that does not implement the interface raises
			// InvalidCastException instead of producing a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velrevan.ILib.AsyncHttpServerHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// The field is cleared after the delete so that repeated Dispose calls never free the
			// same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAsyncHttpServerHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Method IDs are looked up on this global class reference; the short-lived local
			// reference is released straight away.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAsyncHttpServerHandlerInvoker); }
		}

		static Delegate cb_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method by name from the Register connector, not by any direct
		/// call. It creates the wrapping delegate only on its first use.
		/// </summary>
		static Delegate GetOnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_Handler ()
		{
			if (cb_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_ == null)
				cb_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_);
			return cb_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_;
		}

		static void n_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Velrevan.ILib.IAsyncHttpServerHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.IAsyncHttpServerHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			// Both messages are wrapped without taking ownership of their JNI references.
			global::Velrevan.ILib.HTTPMessage p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.HTTPMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.ILib.HTTPMessage p1 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.HTTPMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnRequest (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_;
		public void OnRequest (global::Velrevan.ILib.HTTPMessage p0, global::Velrevan.ILib.HTTPMessage p1)
		{
			// The ID for the "(HTTPMessage, HTTPMessage) returning void" signature is looked up
			// only once per instance.
			if (id_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_ == IntPtr.Zero)
				id_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_ = JNIEnv.GetMethodID (class_ref, "OnRequest", "(Lvelrevan/ILib/HTTPMessage;Lvelrevan/ILib/HTTPMessage;)V");
			JNIEnv.CallVoidMethod (Handle, id_OnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_, new JValue (p0), new JValue (p1));
		}

	}
}
