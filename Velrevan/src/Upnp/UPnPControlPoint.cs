/*
 * Wraps a Java UPnP control point so C# code can create one with a string and a device handler,
 * call or override Refresh and Stop, and reach its protected server and timer fields. Each call
 * goes through JNI to the Java peer. Method and field IDs are looked up on first use and cached in
 * static fields. When Java calls Refresh or Stop, the native callbacks map the handle to the
 * managed object and run the virtual methods, so managed overrides take part.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Velrevan.Upnp
{
	/// <summary>
	/// <para>Central controller for searching for and monitoring UPnP Devices</para>
	/// </summary>
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPControlPoint", DoNotGenerateAcw=true)]
	public class UPnPControlPoint : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field IDs for the server and timer fields, looked up lazily.
		/// </summary>
		static IntPtr WS_jfieldId;
		static IntPtr deviceMonitor_jfieldId;

		/// <summary>
		/// Reference to the Java class, filled on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/upnp/UPnPControlPoint", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that subclass calls target non-virtually, so a base call does not loop
		/// back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UPnPControlPoint); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides ownership.
		/// </summary>
		protected UPnPControlPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Lvelrevan_upnp_UPnPDeviceHandler_;
		// RemapTypes[0]: java/lang/String
		// RemapTypes[1]: velrevan/upnp/UPnPDeviceHandler
		[Register (".ctor", "(Ljava/lang/String;Lvelrevan/upnp/UPnPDeviceHandler;)V", "")]
		public unsafe UPnPControlPoint (string p0, Velrevan.Upnp.IUPnPDeviceHandler p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java peer is already set, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference for the string argument, deleted after the Java constructor runs on
			// either path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A managed subclass gets a Java instance of its own registered type, so Java calls
			// reach its overrides.
			if (GetType () != typeof (UPnPControlPoint)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Lvelrevan/upnp/UPnPDeviceHandler;)V", 
						new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			// The constructor ID is looked up once and then cached.
			if (id_ctor_Ljava_lang_String_Lvelrevan_upnp_UPnPDeviceHandler_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Lvelrevan_upnp_UPnPDeviceHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lvelrevan/upnp/UPnPDeviceHandler;)V");
			// Two argument slots, in the Java signature's order: the string, then the device
			// handler.
			var __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// SetHandle takes ownership of the local reference returned by NewObject.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Lvelrevan_upnp_UPnPDeviceHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Callback delegates and method IDs for Refresh and Stop; all start empty and are filled
		/// on first use.
		/// </summary>
		static Delegate cb_Refresh;
		static Delegate cb_Stop;
		static IntPtr id_Refresh;
		static IntPtr id_Stop;
		/// <summary>
		/// Runs when Java calls Refresh on this object: maps the handle to the managed wrapper
		/// without taking ownership, then calls the virtual method.
		/// </summary>
		static unsafe void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			UPnPControlPoint __this = global::Java.Lang.Object.GetObject<Velrevan.Upnp.UPnPControlPoint> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh ();
		}

		/// <summary>
		/// Named in Refresh's Register attribute; builds the callback delegate once and reuses it.
		/// </summary>
		static Delegate GetRefreshHandler ()
		{
			if (cb_Refresh == null)
				cb_Refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_Refresh;
		}

		[Register ("Refresh", "()V", "GetRefreshHandler")]
		public virtual unsafe void Refresh ()
		{
			if (id_Refresh == IntPtr.Zero)
				id_Refresh = JNIEnv.GetMethodID (class_ref, "Refresh", "()V");
			// The exact type dispatches virtually in Java. Subclasses call this class's Java
			// implementation directly, so an override calling base does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Refresh);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Refresh);
		}

		/// <summary>
		/// Runs when Java calls Stop; it follows the same handle mapping as n_Refresh.
		/// </summary>
		static unsafe void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			UPnPControlPoint __this = global::Java.Lang.Object.GetObject<Velrevan.Upnp.UPnPControlPoint> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		/// <summary>
		/// Named in Stop's Register attribute; creates the delegate lazily.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_Stop == null)
				cb_Stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_Stop;
		}

		[Register ("Stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			if (id_Stop == IntPtr.Zero)
				id_Stop = JNIEnv.GetMethodID (class_ref, "Stop", "()V");
			// Same dispatch choice as in Refresh: a virtual call for the exact type, a non-virtual
			// call for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Stop);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPControlPoint']/field[@name='WS']"
		[Register ("WS")]
		protected unsafe global::Velrevan.ILib.FakeAsyncHttpServer Ws {
			get {
				if (WS_jfieldId == IntPtr.Zero)
					WS_jfieldId = JNIEnv.GetFieldID (class_ref, "WS", "Lvelrevan/ILib/FakeAsyncHttpServer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, WS_jfieldId);
				// Maps the field's Java object to its managed wrapper and frees the local
				// reference.
				return global::Java.Lang.Object.GetObject<Velrevan.ILib.FakeAsyncHttpServer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (WS_jfieldId == IntPtr.Zero)
					WS_jfieldId = JNIEnv.GetFieldID (class_ref, "WS", "Lvelrevan/ILib/FakeAsyncHttpServer;");
				// Stores a local reference in the field, then deletes it; the field keeps its own
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, WS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPControlPoint']/field[@name='deviceMonitor']"
		[Register ("deviceMonitor")]
		protected unsafe global::Velrevan.ILib.SmartTimer DeviceMonitor {
			get {
				if (deviceMonitor_jfieldId == IntPtr.Zero)
					deviceMonitor_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceMonitor", "Lvelrevan/ILib/SmartTimer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, deviceMonitor_jfieldId);
				// The timer is looked up through the handle-to-wrapper mapping, and the local
				// reference is released.
				return global::Java.Lang.Object.GetObject<Velrevan.ILib.SmartTimer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deviceMonitor_jfieldId == IntPtr.Zero)
					deviceMonitor_jfieldId = JNIEnv.GetFieldID (class_ref, "deviceMonitor", "Lvelrevan/ILib/SmartTimer;");
				// Same store pattern: make a local reference, set the field, delete the local
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, deviceMonitor_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
