/*
 * Wraps the Java class velrevan/ILib/SmartTimer so managed code can create it, call its AddObject,
 * Flush and RemoveObject methods, and read or replace its protected java.util.Timer field, with
 * every call crossing into the Java object through JNI. Each member looks up its JNI field or
 * method ID once, keeps it in a static field and reuses it afterwards, and resolves the class
 * through class_ref. The three methods also have static n_ entry points, reached through the
 * handler methods named in their Register attributes, so Java code calling them on a managed
 * subclass reaches the managed override.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimer']"
	[global::Android.Runtime.Register ("velrevan/ILib/SmartTimer", DoNotGenerateAcw=true)]
	public class SmartTimer : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java field t. Zero means it has not been looked up yet, and
		/// the getter and setter both fill it on first use.
		/// </summary>
		static IntPtr t_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimer']/field[@name='t']"
		[Register ("t")]
		protected global::Java.Util.Timer T {
			get {
				if (t_jfieldId == IntPtr.Zero)
					t_jfieldId = JNIEnv.GetFieldID (class_ref, "t", "Ljava/util/Timer;");
				// GetObjectField returns a new local reference. TransferLocalRef hands that
				// reference to the wrapper so it is released, and a null Java field gives a null
				// result.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, t_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Timer> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (t_jfieldId == IntPtr.Zero)
					t_jfieldId = JNIEnv.GetFieldID (class_ref, "t", "Ljava/util/Timer;");
				// The value becomes a local reference only for the duration of SetField and is
				// deleted right after, because once set the Java field holds its own reference to
				// the Timer.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, t_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		/// <summary>
		/// Holds the class reference found by FindClass, so later reads of class_ref reuse it
		/// instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/SmartTimer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the method wrappers below which class owns the
		/// bound methods. This lets them tell an exact SmartTimer apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmartTimer); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object handle. The transfer flag decides whether the
		/// wrapper takes over the reference it is given.
		/// </summary>
		protected SmartTimer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimer']/constructor[@name='SmartTimer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SmartTimer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists and is being attached, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the subclass's own Java peer type so
			// that Java-side calls reach the subclass overrides. Building a plain SmartTimer here
			// would bypass them.
			if (GetType () != typeof (SmartTimer)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			// The <init> method ID is looked up once and then reused for every later plain
			// SmartTimer construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the runtime registers for Java's AddObject. It is created once
		/// and cached in the static field above. JNINativeWrapper.CreateDelegate wraps the call so
		/// that managed exceptions are dealt with at the JNI boundary.
		/// </summary>
		static Delegate GetAddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_Handler ()
		{
			if (cb_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_ == null)
				cb_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_);
			return cb_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_;
		}

		/// <summary>
		/// Called from Java with raw handles. Each handle is wrapped without taking ownership,
		/// since the references belong to the Java caller, and the int passes through unchanged
		/// before the virtual managed AddObject runs.
		/// </summary>
		static void n_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.SmartTimer> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.ILib.ISmartTimerHandler p2 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ISmartTimerHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddObject (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimer']/method[@name='AddObject' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='velrevan.ILib.SmartTimerHandler']]"
		[Register ("AddObject", "(Ljava/lang/Object;ILvelrevan/ILib/SmartTimerHandler;)V", "GetAddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_Handler")]
		public unsafe virtual void AddObject (global::Java.Lang.Object p0, int p1, global::Velrevan.ILib.ISmartTimerHandler p2)
		{
			if (id_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_ == IntPtr.Zero)
				id_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_ = JNIEnv.GetMethodID (class_ref, "AddObject", "(Ljava/lang/Object;ILvelrevan/ILib/SmartTimerHandler;)V");
			// An exact SmartTimer gets a normal virtual call. A subclass gets a nonvirtual call to
			// SmartTimer's own Java AddObject, so a managed override that calls base does not loop
			// back into itself through Java dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_AddObject_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static Delegate cb_Flush;
#pragma warning disable 0169
		static Delegate GetFlushHandler ()
		{
			if (cb_Flush == null)
				cb_Flush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
			return cb_Flush;
		}

		static void n_Flush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.SmartTimer> (native__this, JniHandleOwnership.DoNotTransfer);
			// As with AddObject, Java calls to Flush on a managed subclass arrive here and are
			// sent on to the managed override.
			__this.Flush ();
		}
#pragma warning restore 0169

		static IntPtr id_Flush;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimer']/method[@name='Flush' and count(parameter)=0]"
		[Register ("Flush", "()V", "GetFlushHandler")]
		public unsafe virtual void Flush ()
		{
			if (id_Flush == IntPtr.Zero)
				id_Flush = JNIEnv.GetMethodID (class_ref, "Flush", "()V");
			// Uses the same exact-type test as AddObject, so subclasses reach SmartTimer's Java
			// Flush directly and base calls do not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_Flush);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_Flush);
		}

		static Delegate cb_RemoveObject_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemoveObject_Ljava_lang_Object_Handler ()
		{
			if (cb_RemoveObject_Ljava_lang_Object_ == null)
				cb_RemoveObject_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveObject_Ljava_lang_Object_);
			return cb_RemoveObject_Ljava_lang_Object_;
		}

		static void n_RemoveObject_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.SmartTimer> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java calls to RemoveObject on a managed subclass end here, with p0 borrowed from the
			// Java caller.
			__this.RemoveObject (p0);
		}
#pragma warning restore 0169

		static IntPtr id_RemoveObject_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimer']/method[@name='RemoveObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("RemoveObject", "(Ljava/lang/Object;)V", "GetRemoveObject_Ljava_lang_Object_Handler")]
		public unsafe virtual void RemoveObject (global::Java.Lang.Object p0)
		{
			if (id_RemoveObject_Ljava_lang_Object_ == IntPtr.Zero)
				id_RemoveObject_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "RemoveObject", "(Ljava/lang/Object;)V");
			// The object is passed as the only argument, and a null p0 reaches Java as a null
			// reference.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_RemoveObject_Ljava_lang_Object_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_RemoveObject_Ljava_lang_Object_, new JValue (p0));
		}

	}
}
