/*
 * Wraps a Java object implementing velrevan/upnp/UPnPService_FinishedParsingSCPD, whose single
 * callback OnFinishedParsingSCPD receives a UPnPService, a boolean and an untyped Java object. The
 * constructor rejects handles of any other Java type and keeps a global reference to the object's
 * runtime class until Dispose. Managed calls marshal the three arguments into JNI values and call
 * the Java method. Java calls come in through the static n_ method, which wraps the object handles
 * and forwards them to the managed implementation.
 */
using System;
using Android.Runtime;

namespace Velrevan.Upnp {
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPService_FinishedParsingSCPD", DoNotGenerateAcw=true)]
	internal class IUPnPService_FinishedParsingSCPDInvoker : global::Java.Lang.Object, IUPnPService_FinishedParsingSCPD {

		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/upnp/UPnPService_FinishedParsingSCPD");
		IntPtr class_ref;

		public static IUPnPService_FinishedParsingSCPD GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUPnPService_FinishedParsingSCPD> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called from the constructor's base initializer, so the type check happens before any
			// state exists; on failure the InvalidCastException names the object's actual Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "velrevan.upnp.UPnPService_FinishedParsingSCPD"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a live reference is deleted, and the field is cleared so a later Dispose skips
			// the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUPnPService_FinishedParsingSCPDInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted from local to global so it stays valid for method
			// lookups on later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IUPnPService_FinishedParsingSCPDInvoker); }
		}

		static Delegate cb_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetOnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_Handler ()
		{
			// The Action type lists the JNI environment, receiver, service, boolean and object, in
			// the order the Java method passes them.
			if (cb_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_ == null)
				cb_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_);
			return cb_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool, so only the two object handles need peer lookups.
		/// p2 is wrapped as a plain Java.Lang.Object with no narrower type.
		/// </summary>
		static void n_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Velrevan.Upnp.IUPnPService_FinishedParsingSCPD __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IUPnPService_FinishedParsingSCPD> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.UPnPService p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnFinishedParsingSCPD (p0, p1, p2);
		}
		#pragma warning restore 0169

		IntPtr id_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_;
		public void OnFinishedParsingSCPD (global::Velrevan.Upnp.UPnPService p0, bool p1, global::Java.Lang.Object p2)
		{
			if (id_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_ == IntPtr.Zero)
				id_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "OnFinishedParsingSCPD", "(Lvelrevan/upnp/UPnPService;ZLjava/lang/Object;)V");
			var __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// This is a virtual call on the wrapped object, so whichever Java class implements the
			// interface handles it.
			JNIEnv.CallVoidMethod (Handle, id_OnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_, __args);
		}

	}
}
