/*
 * Wraps a Java UPnP action object so C# code can create one, read and write its Java fields, and
 * call or override its ProcessRemoteInvocation method through JNI. Each instance holds a handle to
 * its Java peer. Class, method and field IDs are looked up on first use and kept in static fields
 * that every instance shares. The properties read and write the Java fields directly, so no field
 * value is kept on the managed side. When Java calls ProcessRemoteInvocation, the native callback
 * maps the raw handles back to managed objects and runs the virtual method, so a managed override
 * takes part.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Velrevan.Upnp
{
	/// <summary>
	/// <para>An action hosted by a UPnP device</para>
	/// </summary>
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPAction", DoNotGenerateAcw=true)]
	public class UPnPAction : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs for the four Java fields. Each stays zero until its property is first used,
		/// then it is reused by every instance.
		/// </summary>
		static IntPtr Name_jfieldId;
		static IntPtr argList_jfieldId;
		static IntPtr mHandler_jfieldId;
		static IntPtr mParent_jfieldId;

		/// <summary>
		/// Reference to the Java class, filled by FindClass on the first class_ref read and reused
		/// on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/upnp/UPnPAction", ref java_class_handle);
			}
		}

		/// <summary>
		/// With ThresholdType, this names the Java class whose implementation the non-virtual calls
		/// below target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UPnPAction); }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer value says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected UPnPAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_List_Lvelrevan_upnp_GenericRemoteInvokeHandler_;
		// RemapTypes[0]: java/lang/String
		// RemapTypes[1]: java/util/List`1<velrevan/upnp/UPnPArgument>
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;Lvelrevan/upnp/GenericRemoteInvokeHandler;)V", "")]
		public unsafe UPnPAction (string p0, global::System.Collections.Generic.IList<Velrevan.Upnp.UPnPArgument> p1, Velrevan.Upnp.IGenericRemoteInvokeHandler p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Local references built for the arguments; they are deleted after the Java
			// constructor returns, on both paths below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = Android.Runtime.JavaList<Velrevan.Upnp.UPnPArgument>.ToLocalJniHandle (p1);
			// For a managed subclass, the Java object is built from the Java type registered for
			// that subclass, not from this class, so calls made from Java can reach the subclass
			// overrides.
			if (GetType () != typeof (UPnPAction)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/List;Lvelrevan/upnp/GenericRemoteInvokeHandler;)V", 
						new JValue (native_p0), new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection<Velrevan.Upnp.UPnPArgument>(p1)).Handle), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// The constructor ID is looked up once and then cached in the static field.
			if (id_ctor_Ljava_lang_String_Ljava_util_List_Lvelrevan_upnp_GenericRemoteInvokeHandler_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_util_List_Lvelrevan_upnp_GenericRemoteInvokeHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/List;Lvelrevan/upnp/GenericRemoteInvokeHandler;)V");
			// Three JNI argument slots on the stack, in the order of the Java signature: name,
			// argument list, handler.
			var __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A null list is passed as a null Java reference; otherwise the list is converted to a
			// collection Java can use, and its handle is passed.
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) global::Java.Interop.JavaObjectExtensions.ToInteroperableCollection<Velrevan.Upnp.UPnPArgument>(p1)).Handle);
			__args [2] = new JValue (p2);
			// NewObject returns a local reference, which SetHandle takes over as TransferLocalRef
			// directs.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_Lvelrevan_upnp_GenericRemoteInvokeHandler_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate handed to Java for the native ProcessRemoteInvocation callback, created on the
		/// first request and then reused.
		/// </summary>
		static Delegate cb_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_;
		static IntPtr id_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_;
		/// <summary>
		/// Runs when Java calls ProcessRemoteInvocation on this object. Each raw handle is mapped
		/// to its managed wrapper without taking ownership, because the references belong to the
		/// Java caller. The virtual method then runs and reaches any managed override.
		/// </summary>
		static unsafe void n_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			UPnPAction __this = global::Java.Lang.Object.GetObject<Velrevan.Upnp.UPnPAction> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Jar.Attributes p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Jar.Attributes> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.ILib.HTTPMessage p1 = global::Java.Lang.Object.GetObject<global::Velrevan.ILib.HTTPMessage> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ProcessRemoteInvocation (p0, p1);
		}

		/// <summary>
		/// Named in the Register attribute on ProcessRemoteInvocation; the runtime asks it for the
		/// native callback when a managed type overrides the method.
		/// </summary>
		static Delegate GetProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_Handler ()
		{
			if (cb_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_ == null)
				cb_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_);
			return cb_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_;
		}

		// RemapTypes[0]: java/util/jar/Attributes
		// RemapTypes[1]: velrevan/ILib/HTTPMessage
		[Register ("ProcessRemoteInvocation", "(Ljava/util/jar/Attributes;Lvelrevan/ILib/HTTPMessage;)V", "GetProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_Handler")]
		protected virtual unsafe void ProcessRemoteInvocation (global::Java.Util.Jar.Attributes p0, global::Velrevan.ILib.HTTPMessage p1)
		{
			if (id_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_ == IntPtr.Zero)
				id_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_ = JNIEnv.GetMethodID (class_ref, "ProcessRemoteInvocation", "(Ljava/util/jar/Attributes;Lvelrevan/ILib/HTTPMessage;)V");
			// For the exact type this is a normal virtual Java call. For a subclass it is a
			// non-virtual call into this Java class's implementation, so a base call from an
			// override does not dispatch back into that override and loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_ProcessRemoteInvocation_Ljava_util_jar_Attributes_Lvelrevan_ILib_HTTPMessage_, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPAction']/field[@name='Name']"
		[Register ("Name")]
		public unsafe string Name {
			get {
				if (Name_jfieldId == IntPtr.Zero)
					Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
				// GetObjectField yields a local reference; GetString converts it to a C# string
				// and frees it, as TransferLocalRef directs.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, Name_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Name_jfieldId == IntPtr.Zero)
					Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
				// The Java string is made as a local reference, stored in the field, then
				// released. The field keeps its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, Name_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPAction']/field[@name='argList']"
		[Register ("argList")]
		public unsafe global::System.Collections.IList ArgList {
			get {
				if (argList_jfieldId == IntPtr.Zero)
					argList_jfieldId = JNIEnv.GetFieldID (class_ref, "argList", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, argList_jfieldId);
				// The Java list comes back as a non-generic IList, unlike the typed list the
				// constructor accepts.
				return Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (argList_jfieldId == IntPtr.Zero)
					argList_jfieldId = JNIEnv.GetFieldID (class_ref, "argList", "Ljava/util/List;");
				// Any IList is converted to a local Java list reference, stored in the field, and
				// then the local reference is deleted.
				IntPtr native_value = Android.Runtime.JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, argList_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPAction']/field[@name='mHandler']"
		[Register ("mHandler")]
		protected unsafe global::Velrevan.Upnp.IGenericRemoteInvokeHandler MHandler {
			get {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Lvelrevan/upnp/GenericRemoteInvokeHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mHandler_jfieldId);
				// Maps the field's Java object to its managed handler wrapper and releases the
				// local reference.
				return global::Java.Lang.Object.GetObject<Velrevan.Upnp.IGenericRemoteInvokeHandler> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mHandler_jfieldId == IntPtr.Zero)
					mHandler_jfieldId = JNIEnv.GetFieldID (class_ref, "mHandler", "Lvelrevan/upnp/GenericRemoteInvokeHandler;");
				// Same store pattern as the other setters: make a local reference, set the field,
				// delete the local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mHandler_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPAction']/field[@name='mParent']"
		[Register ("mParent")]
		protected unsafe global::Velrevan.Upnp.UPnPService MParent {
			get {
				if (mParent_jfieldId == IntPtr.Zero)
					mParent_jfieldId = JNIEnv.GetFieldID (class_ref, "mParent", "Lvelrevan/upnp/UPnPService;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mParent_jfieldId);
				// The parent service is looked up through the same handle-to-wrapper mapping, so
				// it needs the UPnPService binding to be registered.
				return global::Java.Lang.Object.GetObject<Velrevan.Upnp.UPnPService> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mParent_jfieldId == IntPtr.Zero)
					mParent_jfieldId = JNIEnv.GetFieldID (class_ref, "mParent", "Lvelrevan/upnp/UPnPService;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mParent_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
