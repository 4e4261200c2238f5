/*
 * Exposes the Java class velrevan/upnp/SSDPServer to managed code: a constructor that takes an
 * SSDPServerHandler, and a Stop method. The Java class handle and the method IDs are looked up on
 * first use and cached in static fields. Stop chooses a virtual or non-virtual Java call depending
 * on whether the managed object is exactly SSDPServer or a subclass, and n_Stop lets Java reach
 * the managed Stop.
 */
using System;
using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDPServer']"
	[global::Android.Runtime.Register ("velrevan/upnp/SSDPServer", DoNotGenerateAcw=true)]
	public class SSDPServer : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The found class is kept in java_class_handle, so later calls return it without
				// searching again.
				return JNIEnv.FindClass ("velrevan/upnp/SSDPServer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SSDPServer); }
		}

		/// <summary>
		/// Wraps an existing Java object without constructing a new one.
		/// </summary>
		protected SSDPServer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lvelrevan_upnp_SSDPServerHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDPServer']/constructor[@name='SSDPServer' and count(parameter)=1 and parameter[1][@type='velrevan.upnp.SSDPServerHandler']]"
		[Register (".ctor", "(Lvelrevan/upnp/SSDPServerHandler;)V", "")]
		public SSDPServer (ISSDPServerHandler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the object was created from the Java side, a handle already exists and
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own registered Java type, created with
			// the same handler argument.
			if (GetType () != typeof (SSDPServer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.CreateInstance (GetType (), "(Lvelrevan/upnp/SSDPServerHandler;)V", new JValue[]{
								new JValue (p0)
			}),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Lvelrevan_upnp_SSDPServerHandler_ == IntPtr.Zero)
				id_ctor_Lvelrevan_upnp_SSDPServerHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/upnp/SSDPServerHandler;)V");
			var __args = new JValue [1];
			__args [0] = new JValue (p0);
			// The new Java object's local reference is handed to this wrapper via
			// TransferLocalRef.
			SetHandle (
					global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_upnp_SSDPServerHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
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
			global::Velrevan.Upnp.SSDPServer __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.SSDPServer> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
		#pragma warning restore 0169

		static IntPtr id_Stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='SSDPServer']/method[@name='Stop' and count(parameter)=0]"
		[Register ("Stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (id_Stop == IntPtr.Zero)
				id_Stop = JNIEnv.GetMethodID (class_ref, "Stop", "()V");
			// For a subclass, Stop calls SSDPServer's Java method non-virtually so the call does
			// not loop back into the subclass's own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_Stop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_Stop);
		}

	}
}
