/*
 * Wraps the Java class velrevan/ILib/SmartTimer_Task, a java.util.TimerTask built from a
 * SmartTimer, so managed code can create it and call or override run. Run forwards to the Java run
 * method. n_Run lets a java.util.Timer that calls run on a managed subclass reach the managed
 * override.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimer.Task']"
	[global::Android.Runtime.Register ("velrevan/ILib/SmartTimer_Task", DoNotGenerateAcw=true)]
	public class SmartTimer_Task : global::Java.Util.TimerTask {

		/// <summary>
		/// Caches the class reference after class_ref's first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/SmartTimer_Task", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmartTimer_Task); }
		}

		protected SmartTimer_Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lvelrevan_ILib_SmartTimer_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimer.Task']/constructor[@name='SmartTimer.Task' and count(parameter)=1 and parameter[1][@type='velrevan.ILib.SmartTimer']]"
		[Register (".ctor", "(Lvelrevan/ILib/SmartTimer;)V", "")]
		public unsafe SmartTimer_Task (global::Velrevan.ILib.SmartTimer p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java task already exists, so no new one is built.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its own Java peer type, and that is what lets the timer call
			// back into an overridden Run.
			if (GetType () != typeof (SmartTimer_Task)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Lvelrevan/ILib/SmartTimer;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Lvelrevan_ILib_SmartTimer_ == IntPtr.Zero)
				id_ctor_Lvelrevan_ILib_SmartTimer_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/ILib/SmartTimer;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_ILib_SmartTimer_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_run;
#pragma warning disable 0169
		/// <summary>
		/// Creates the run callback delegate once and reuses it for every registration.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Called from Java, typically on the Timer's own thread. The instance handle is borrowed,
		/// not owned.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.SmartTimer_Task> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimer.Task']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public unsafe override void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// The exact type uses a virtual call. A subclass calls SmartTimer_Task's Java run
			// nonvirtually, so base.Run inside an override does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_run);
		}

	}
}
