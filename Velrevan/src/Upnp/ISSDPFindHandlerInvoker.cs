using System;
using Android.Runtime;

namespace Velrevan.Upnp
{
	/// <summary>
	/// Wrapper for Java objects implementing SSDPFindHandler, so managed code can call OnFind on
	/// them.
	/// </summary>
	[global::Android.Runtime.Register ("velrevan/upnp/SSDPFindHandler", DoNotGenerateAcw=true)]
	internal class ISSDPFindHandlerInvoker : global::Java.Lang.Object, ISSDPFindHandler {
		static IntPtr java_class_ref = JNIEnv.FindClass ("velrevan/upnp/SSDPFindHandler");
		IntPtr class_ref;

		public static Velrevan.Upnp.ISSDPFindHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Velrevan.Upnp.ISSDPFindHandler> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that do not implement the interface before the base class takes
		/// ownership of them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velrevan.upnp.SSDPFindHandler"));
			return handle;
		}

		/// <summary>
		/// Drops the global class reference. Setting it to zero guards against a double delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The object's class is taken as a local reference, promoted to global, and then the local
		/// is freed, so only the global copy stays alive.
		/// </summary>
		public ISSDPFindHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISSDPFindHandlerInvoker); }
		}

		static Delegate cb_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native callback delegate once. The static field keeps it alive for as long as
		/// Java can call it.
		/// </summary>
		static Delegate GetOnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_);
			return cb_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Each string argument is copied into a managed string without taking ownership of the
		/// caller's reference. The int p3 comes straight through.
		/// </summary>
		static void n_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, IntPtr native_p4)
		{
			global::Velrevan.Upnp.ISSDPFindHandler __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.ISSDPFindHandler> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.OnFind (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		public unsafe void OnFind (global::Java.Net.InetAddress p0, string p1, string p2, int p3, string p4)
		{
			if (id_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "OnFind", "(Ljava/net/InetAddress;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V");
			// Each of the three strings needs its own Java local reference. All three are released
			// after the call so no local references build up across repeated calls.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			JNIEnv.CallVoidMethod (Handle, id_OnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p4);
		}

	}

}
