/*
 * Exposes the Java class velrevan/upnp/SSDP to managed code: a static MX_TIMEOUT int, an instance
 * OnFind handler field, two constructors, and the methods Find, SendRaw and Stop. Each member
 * looks up its JNI field or method ID on first use and keeps it in a static field, resolved
 * against class_ref, which caches the Java class handle. Instance methods choose between a virtual
 * and a non-virtual Java call depending on whether the managed object is exactly SSDP or a
 * subclass. The static n_ methods let Java invoke the managed implementations of those methods.
 * The constructors create a Java object only when no handle exists yet.
 */
using System;
using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDP']"
	[global::Android.Runtime.Register ("velrevan/upnp/SSDP", DoNotGenerateAcw=true)]
	public class SSDP : global::Java.Lang.Object {

		/// <summary>
		/// Field ID shared by the getter and setter; whichever of them runs first looks it up.
		/// </summary>
		static IntPtr MX_TIMEOUT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDP']/field[@name='MX_TIMEOUT']"
		[Register ("MX_TIMEOUT")]
		public static int MxTimeout {
			get {
				if (MX_TIMEOUT_jfieldId == IntPtr.Zero)
					MX_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MX_TIMEOUT", "I");
				// MX_TIMEOUT is a static field, so it is read through the class and no SSDP
				// instance is needed; the "I" signature means a Java int.
				return JNIEnv.GetStaticIntField (class_ref, MX_TIMEOUT_jfieldId);
			}
			set {
				if (MX_TIMEOUT_jfieldId == IntPtr.Zero)
					MX_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MX_TIMEOUT", "I");
				JNIEnv.SetStaticField (class_ref, MX_TIMEOUT_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached instance field ID for OnFind. It is resolved against the class, so one lookup
		/// serves every instance.
		/// </summary>
		static IntPtr OnFind_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDP']/field[@name='OnFind']"
		[Register ("OnFind")]
		public ISSDPFindHandler OnFind {
			get {
				if (OnFind_jfieldId == IntPtr.Zero)
					OnFind_jfieldId = JNIEnv.GetFieldID (class_ref, "OnFind", "Lvelrevan/upnp/SSDPFindHandler;");
				IntPtr __return = JNIEnv.GetObjectField (Handle, OnFind_jfieldId);
				// GetObjectField returns a new local reference. TransferLocalRef hands it to the
				// returned wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<ISSDPFindHandler> (__return, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (OnFind_jfieldId == IntPtr.Zero)
					OnFind_jfieldId = JNIEnv.GetFieldID (class_ref, "OnFind", "Lvelrevan/upnp/SSDPFindHandler;");
				// A temporary local reference is made for the value and deleted after SetField;
				// the Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, OnFind_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// This overload stores the found class in java_class_handle and returns the stored
				// handle on later calls instead of searching again.
				return JNIEnv.FindClass ("velrevan/upnp/SSDP", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			// The non-virtual call path in Find, SendRaw and Stop uses this class, so those calls
			// reach the SSDP implementation itself.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SSDP); }
		}

		/// <summary>
		/// Used to wrap an existing Java object: it stores the handle as given and creates nothing
		/// on the Java side.
		/// </summary>
		protected SSDP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lvelrevan_upnp_UPnPDevice_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDP']/constructor[@name='SSDP' and count(parameter)=1 and parameter[1][@type='velrevan.upnp.UPnPDevice']]"
		[Register (".ctor", "(Lvelrevan/upnp/UPnPDevice;)V", "")]
		public SSDP (global::Velrevan.Upnp.UPnPDevice p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java type registered for that subclass is instantiated
			// instead, so Java-side calls can reach the subclass's overrides.
			if (GetType () != typeof (SSDP)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lvelrevan/upnp/UPnPDevice;)V", new JValue[]{
								new JValue (p0)
			}),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Lvelrevan_upnp_UPnPDevice_ == IntPtr.Zero)
				id_ctor_Lvelrevan_upnp_UPnPDevice_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/upnp/UPnPDevice;)V");
			var __args = new JValue [1];
			__args [0] = new JValue (p0);
			// NewObject returns a local reference, and TransferLocalRef lets the wrapper take
			// ownership of it.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_upnp_UPnPDevice_, __args),
					JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDP']/constructor[@name='SSDP' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SSDP ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same subclass handling as the other constructor, but with the no-argument signature
			// and an empty argument array.
			if (GetType () != typeof (SSDP)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "()V", new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_Find_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_Find_Ljava_lang_String_ once and reuses it after
		/// that.
		/// </summary>
		static Delegate GetFind_Ljava_lang_String_Handler ()
		{
			if (cb_Find_Ljava_lang_String_ == null)
				cb_Find_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Find_Ljava_lang_String_);
			return cb_Find_Ljava_lang_String_;
		}

		static void n_Find_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.SSDP __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.SSDP> (native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the JNI
			// reference with the caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Find (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_Find_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDP']/method[@name='Find' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Find", "(Ljava/lang/String;)V", "GetFind_Ljava_lang_String_Handler")]
		public virtual void Find (string p0)
		{
			if (id_Find_Ljava_lang_String_ == IntPtr.Zero)
				id_Find_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "Find", "(Ljava/lang/String;)V");
			// NewString creates a local reference to a Java copy of the string; it is deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			var __args = new JValue [1];
			__args [0] = new JValue (native_p0);
			// When the object is exactly SSDP, a virtual call is used. For a subclass, the call
			// goes non-virtually to SSDP's Java Find, because a virtual call would reach the
			// subclass's own override again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Find_Ljava_lang_String_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_Find_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_;
		#pragma warning disable 0169
		static Delegate GetSendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_Handler ()
		{
			if (cb_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ == null)
				cb_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_);
			return cb_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_;
		}

		/// <summary>
		/// Java keeps ownership of the packet and address references, so both are wrapped with
		/// DoNotTransfer and forwarded.
		/// </summary>
		static void n_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Velrevan.Upnp.SSDP __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.SSDP> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.DatagramPacket p0 = global::Java.Lang.Object.GetObject<global::Java.Net.DatagramPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.InetAddress p1 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRaw (p0, p1);
		}
		#pragma warning restore 0169

		static IntPtr id_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDP']/method[@name='SendRaw' and count(parameter)=2 and parameter[1][@type='java.net.DatagramPacket'] and parameter[2][@type='java.net.InetAddress']]"
		[Register ("SendRaw", "(Ljava/net/DatagramPacket;Ljava/net/InetAddress;)V", "GetSendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_Handler")]
		public virtual void SendRaw (global::Java.Net.DatagramPacket p0, global::Java.Net.InetAddress p1)
		{
			if (id_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ == IntPtr.Zero)
				id_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_ = JNIEnv.GetMethodID (class_ref, "SendRaw", "(Ljava/net/DatagramPacket;Ljava/net/InetAddress;)V");
			var __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same choice as in Find: a virtual call for a plain SSDP object, and a non-virtual
			// call to SSDP's own Java method for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SendRaw_Ljava_net_DatagramPacket_Ljava_net_InetAddress_, __args);
		}

		static Delegate cb_Stop;
		#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_Stop == null)
				cb_Stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_Stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.SSDP __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.SSDP> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
		#pragma warning restore 0169

		static IntPtr id_Stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDP']/method[@name='Stop' and count(parameter)=0]"
		[Register ("Stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (id_Stop == IntPtr.Zero)
				id_Stop = JNIEnv.GetMethodID (class_ref, "Stop", "()V");
			// Stop takes no arguments, so only the dispatch choice between the virtual and
			// non-virtual call remains.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Stop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_Stop);
		}

	}
}
