/*
 * Wraps the Java comparator velrevan/ILib/SmartTimerComparator so managed code can create it and
 * use it as a Java.Util.IComparator over SmartTimerObject instances. Compare forwards to the Java
 * compare method through a cached method ID. n_Compare lets Java calls on a managed subclass reach
 * that subclass's override.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimerComparator']"
	[global::Android.Runtime.Register ("velrevan/ILib/SmartTimerComparator", DoNotGenerateAcw=true)]
	public class SmartTimerComparator : global::Java.Lang.Object, global::Java.Util.IComparator {

		/// <summary>
		/// Holds the class reference that class_ref caches after the first FindClass.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/SmartTimerComparator", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by Compare to tell an exact SmartTimerComparator apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmartTimerComparator); }
		}

		protected SmartTimerComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimerComparator']/constructor[@name='SmartTimerComparator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SmartTimerComparator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its own Java peer type through CreateInstance, which lets
			// Java call back into its Compare override.
			if (GetType () != typeof (SmartTimerComparator)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for Java's compare once and then reuses it. Its Func signature ends
		/// in int so that Java receives the comparison result.
		/// </summary>
		static Delegate GetCompare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_Handler ()
		{
			if (cb_compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_ == null)
				cb_compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_);
			return cb_compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_;
		}

		/// <summary>
		/// Entry point from Java. The int produced by the managed Compare is returned to the Java
		/// caller unchanged.
		/// </summary>
		static int n_Compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.SmartTimerComparator> (native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed from the Java caller.
			global::Velrevan.ILib.SmartTimerObject p0 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.SmartTimerObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.ILib.SmartTimerObject p1 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.SmartTimerObject> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Compare (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimerComparator']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.SmartTimerObject'] and parameter[2][@type='velrevan.ILib.SmartTimerObject']]"
		[Register ("compare", "(Lvelrevan/ILib/SmartTimerObject;Lvelrevan/ILib/SmartTimerObject;)I", "GetCompare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_Handler")]
		public virtual unsafe int Compare (global::Java.Lang.Object object1, global::Java.Lang.Object object2)
		{
			// The interface accepts any Java.Lang.Object, but the Java method takes
			// SmartTimerObject. The as cast turns null, or an argument of any other type, into
			// null, which is then passed to Java as a null reference.
			global::Velrevan.ILib.SmartTimerObject p0 = object1 as global::Velrevan.ILib.SmartTimerObject;
			global::Velrevan.ILib.SmartTimerObject p1 = object2 as global::Velrevan.ILib.SmartTimerObject;

			if (id_compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_ == IntPtr.Zero)
				id_compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_ = JNIEnv.GetMethodID (class_ref, "compare", "(Lvelrevan/ILib/SmartTimerObject;Lvelrevan/ILib/SmartTimerObject;)I");
			int __ret;
			// Exact-type instances use a virtual call. Subclasses call the SmartTimerComparator
			// Java method nonvirtually, so a managed override that calls base does not re-enter
			// itself.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_, new JValue (p0), new JValue (p1));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_compare_Lvelrevan_ILib_SmartTimerObject_Lvelrevan_ILib_SmartTimerObject_, new JValue (p0), new JValue (p1));
			// Under the java.util.Comparator contract this class implements, a negative result
			// orders the first argument first, zero means equal and a positive result orders it
			// second. For example, -1 puts p0 before p1 when sorting.
			return __ret;
		}

	}
}
