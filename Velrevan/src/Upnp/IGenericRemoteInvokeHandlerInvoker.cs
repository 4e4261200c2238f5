using System;
using Android.Runtime;

namespace Velrevan.Upnp
{
	/// <summary>
	/// Wrapper for Java objects implementing GenericRemoteInvokeHandler. It follows the same handle
	/// ownership rules as the other invokers in this package.
	/// </summary>
	[global::Android.Runtime.Register ("velrevan/upnp/GenericRemoteInvokeHandler", DoNotGenerateAcw=true)]
	internal class IGenericRemoteInvokeHandlerInvoker : global::Java.Lang.Object, IGenericRemoteInvokeHandler {
		/// <summary>
		/// Validate compares incoming handles against this reference.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/upnp/GenericRemoteInvokeHandler");
		IntPtr class_ref;

		public static Velrevan.Upnp.IGenericRemoteInvokeHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Velrevan.Upnp.IGenericRemoteInvokeHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velrevan.upnp.GenericRemoteInvokeHandler"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor. Clearing it makes a
		/// repeated Dispose call a no-op.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The concrete class is held as a global reference so the method lookup in
		/// OnGenericRemoteInvoke stays valid across calls.
		/// </summary>
		public IGenericRemoteInvokeHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGenericRemoteInvokeHandlerInvoker); }
		}

		static Delegate cb_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// The cached delegate lives for the life of the process, so Java can keep calling back
		/// into managed code.
		/// </summary>
		static Delegate GetOnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_Handler ()
		{
			if (cb_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_ == null)
				cb_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_);
			return cb_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_;
		}

		/// <summary>
		/// Java owns all incoming references. The list is wrapped as a JavaList view over the Java
		/// list, with DoNotTransfer ownership.
		/// </summary>
		static void n_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Velrevan.Upnp.IGenericRemoteInvokeHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IGenericRemoteInvokeHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.UPnPAction p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Jar.Attributes p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Jar.Attributes> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java list is typed on the managed side as BasicNameValuePair items. JavaList
			// converts the items as they are read, not all at once here.
			global::System.Collections.Generic.IList<global::Org.Apache.Http.Message.BasicNameValuePair> p2 = global::Android.Runtime.JavaList<global::Org.Apache.Http.Message.BasicNameValuePair>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnGenericRemoteInvoke (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because method IDs come from this object's own class.
		/// </summary>
		IntPtr id_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_;
		public unsafe void OnGenericRemoteInvoke (global::Velrevan.Upnp.UPnPAction p0, global::Java.Util.Jar.Attributes p1, global::System.Collections.Generic.IList<global::Org.Apache.Http.Message.BasicNameValuePair> p2)
		{
			if (id_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_ == IntPtr.Zero)
				id_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "OnGenericRemoteInvoke", "(Lvelrevan/upnp/UPnPAction;Ljava/util/jar/Attributes;Ljava/util/List;)V");
			// native_p2 is a separate local handle for the list, and the call passes its own
			// handle from ToInteroperableCollection. The local from ToLocalJniHandle is released
			// after the call.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Org.Apache.Http.Message.BasicNameValuePair>.ToLocalJniHandle (p2);
			JNIEnv.CallVoidMethod (Handle, id_OnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_, new JValue (p0), new JValue (p1), new JValue (Java.Interop.JavaObjectExtensions.ToInteroperableCollection (p2)));
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}

}
