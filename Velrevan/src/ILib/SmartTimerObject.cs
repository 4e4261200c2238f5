/*
 * Wraps the Java class velrevan/ILib/SmartTimerObject, which keeps a timeout, a user object and a
 * SmartTimerHandler callback in three protected Java fields. Managed subclasses can read and write
 * those fields through JNI. The public constructor takes arguments of the same three types and
 * hands them to the Java constructor. SmartTimerComparator compares instances of this type, and
 * each field accessor caches its field ID in a static after the first lookup.
 */
using System;
using Android.Runtime;

namespace Velrevan.ILib {

	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimerObject']"
	[global::Android.Runtime.Register ("velrevan/ILib/SmartTimerObject", DoNotGenerateAcw=true)]
	public class SmartTimerObject : global::Java.Lang.Object {

		/// <summary>
		/// Cached ID for the int field mTimeout, zero until the first access.
		/// </summary>
		static IntPtr mTimeout_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimerObject']/field[@name='mTimeout']"
		[Register ("mTimeout")]
		protected int MTimeout {
			get {
				if (mTimeout_jfieldId == IntPtr.Zero)
					mTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "mTimeout", "I");
				// Primitive int fields are read and written directly, so unlike the object fields
				// there is no local reference to manage.
				return JNIEnv.GetIntField (Handle, mTimeout_jfieldId);
			} 
			set {
				if (mTimeout_jfieldId == IntPtr.Zero)
					mTimeout_jfieldId = JNIEnv.GetFieldID (class_ref, "mTimeout", "I");
				JNIEnv.SetField (Handle, mTimeout_jfieldId, value);
			} 
		}

		static IntPtr mUserObject_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimerObject']/field[@name='mUserObject']"
		[Register ("mUserObject")]
		protected global::Java.Lang.Object MUserObject {
			get {
				if (mUserObject_jfieldId == IntPtr.Zero)
					mUserObject_jfieldId = JNIEnv.GetFieldID (class_ref, "mUserObject", "Ljava/lang/Object;");
				// TransferLocalRef gives the wrapper ownership of the returned local reference, so
				// it is released after wrapping.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mUserObject_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (mUserObject_jfieldId == IntPtr.Zero)
					mUserObject_jfieldId = JNIEnv.GetFieldID (class_ref, "mUserObject", "Ljava/lang/Object;");
				// The temporary local reference lives only across SetField, and the Java field
				// keeps its own reference afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mUserObject_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		/// <summary>
		/// Cached ID for userCallback. Its JNI type is the Java class SmartTimerHandler, which the
		/// managed side sees as ISmartTimerHandler.
		/// </summary>
		static IntPtr userCallback_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimerObject']/field[@name='userCallback']"
		[Register ("userCallback")]
		protected global::Velrevan.ILib.ISmartTimerHandler UserCallback {
			get {
				if (userCallback_jfieldId == IntPtr.Zero)
					userCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "userCallback", "Lvelrevan/ILib/SmartTimerHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, userCallback_jfieldId);
				// TransferLocalRef here too releases the local reference once the callback object
				// is wrapped.
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ISmartTimerHandler> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (userCallback_jfieldId == IntPtr.Zero)
					userCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "userCallback", "Lvelrevan/ILib/SmartTimerHandler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, userCallback_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/SmartTimerObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmartTimerObject); }
		}

		protected SmartTimerObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='SmartTimerObject']/constructor[@name='SmartTimerObject' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='velrevan.ILib.SmartTimerHandler']]"
		[Register (".ctor", "(Ljava/lang/Object;ILvelrevan/ILib/SmartTimerHandler;)V", "")]
		public unsafe SmartTimerObject (global::Java.Lang.Object p0, int p1, global::Velrevan.ILib.ISmartTimerHandler p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is being bound, so the
			// Java constructor must not run again.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, CreateInstance builds the subclass's Java peer with the same
			// three arguments, so the Java constructor still receives p0, p1 and p2.
			if (GetType () != typeof (SmartTimerObject)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/Object;ILvelrevan/ILib/SmartTimerHandler;)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;ILvelrevan/ILib/SmartTimerHandler;)V");
			// Each argument is carried in a JValue: the object arguments travel as their handles
			// and p1 as a plain int.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_Object_ILvelrevan_ILib_SmartTimerHandler_, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
		}

	}
}
