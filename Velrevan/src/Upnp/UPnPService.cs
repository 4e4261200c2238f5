/*
 * Wraps a Java UPnP service object so managed code can read and write its Java fields and call its
 * Java methods through JNI, and so managed subclasses can override those methods and have Java
 * calls reach them. Each field or method ID is looked up on first use against class_ref and cached
 * in a static, so every later access skips the lookup. Instance members act on the Java object
 * behind Handle, while EventCallbackPort is a static Java field shared by every instance. Each
 * call goes virtual when the object is exactly UPnPService and non-virtual otherwise. Each n_
 * callback, reached through the handler its Register attribute names, turns Java arguments into
 * managed objects and forwards them to the virtual member.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Velrevan.Upnp {
	/// <summary>
	/// Maps this managed type to the existing Java class velrevan/upnp/UPnPService.
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type itself, because
	/// the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPService", DoNotGenerateAcw=true)]
	public class UPnPService : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java ControlURL field; IntPtr.Zero means it has not been
		/// looked up yet. The ID is fixed for the class, so two threads that both see zero store
		/// the same value.
		/// </summary>
		static IntPtr ControlURL_jfieldId;

		/// <summary>
		/// Reads and writes the Java ControlURL string field on every access, so nothing is held on
		/// the managed side and a change made by Java code shows on the next get.
		/// </summary>
		[Register ("ControlURL")]
		public string ControlURL {
			get {
				// The lookup runs only on the first get or set. The signature Ljava/lang/String;
				// must match the Java field's declared type or the lookup fails.
				if (ControlURL_jfieldId == IntPtr.Zero)
					ControlURL_jfieldId = JNIEnv.GetFieldID (class_ref, "ControlURL", "Ljava/lang/String;");
				// GetObjectField returns a new local reference to the field's string.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ControlURL_jfieldId);
				// TransferLocalRef hands that local reference to GetString, which releases it
				// after reading the characters, so repeated reads do not fill the JNI local
				// reference table.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ControlURL_jfieldId == IntPtr.Zero)
					ControlURL_jfieldId = JNIEnv.GetFieldID (class_ref, "ControlURL", "Ljava/lang/String;");
				// NewString makes a Java string whose local reference is owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, ControlURL_jfieldId, native_value);
				// The Java field now holds its own reference to the string, so the local one is
				// freed. Without this, each set made during a long Java-to-managed call would keep
				// one more local reference alive.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the static Java field EventCallbackPort. It is fetched with
		/// GetStaticFieldID, because an instance field lookup would not find a static field.
		/// </summary>
		static IntPtr EventCallbackPort_jfieldId;

		[Register ("EventCallbackPort")]
		public static int EventCallbackPort {
			get {
				if (EventCallbackPort_jfieldId == IntPtr.Zero)
					EventCallbackPort_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EventCallbackPort", "I");
				// Static reads and writes pass class_ref where instance members pass Handle.
				return JNIEnv.GetStaticIntField (class_ref, EventCallbackPort_jfieldId);
			}
			set {
				if (EventCallbackPort_jfieldId == IntPtr.Zero)
					EventCallbackPort_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EventCallbackPort", "I");
				// An int is a primitive, so no local reference is made and none has to be deleted.
				JNIEnv.SetStaticField (class_ref, EventCallbackPort_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for EventURL, filled on first use like the other field IDs.
		/// </summary>
		static IntPtr EventURL_jfieldId;

		/// <summary>
		/// Same get and set pattern as ControlURL, applied to the Java EventURL string field.
		/// </summary>
		[Register ("EventURL")]
		public string EventURL {
			get {
				if (EventURL_jfieldId == IntPtr.Zero)
					EventURL_jfieldId = JNIEnv.GetFieldID (class_ref, "EventURL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, EventURL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EventURL_jfieldId == IntPtr.Zero)
					EventURL_jfieldId = JNIEnv.GetFieldID (class_ref, "EventURL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, EventURL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for EventedParametersCallback; its signature names the Java interface
		/// velrevan/upnp/UPnPServiceEventHandler.
		/// </summary>
		static IntPtr EventedParametersCallback_jfieldId;

		/// <summary>
		/// Exposes the Java object stored in EventedParametersCallback, typed as the managed
		/// interface IUPnPServiceEventHandler.
		/// </summary>
		[Register ("EventedParametersCallback")]
		public global::Velrevan.Upnp.IUPnPServiceEventHandler EventedParametersCallback {
			get {
				if (EventedParametersCallback_jfieldId == IntPtr.Zero)
					EventedParametersCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "EventedParametersCallback", "Lvelrevan/upnp/UPnPServiceEventHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, EventedParametersCallback_jfieldId);
				// GetObject returns the managed peer already registered for that Java object, or
				// makes a wrapper for it, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IUPnPServiceEventHandler> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EventedParametersCallback_jfieldId == IntPtr.Zero)
					EventedParametersCallback_jfieldId = JNIEnv.GetFieldID (class_ref, "EventedParametersCallback", "Lvelrevan/upnp/UPnPServiceEventHandler;");
				// ToLocalJniHandle gives a new local reference to the Java object behind value.
				// This setter owns that reference and frees it once SetField has stored it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, EventedParametersCallback_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for Parent, whose Java type is velrevan/upnp/UPnPDevice.
		/// </summary>
		static IntPtr Parent_jfieldId;

		/// <summary>
		/// Links this service to a UPnPDevice through the Java Parent field. Reads wrap whatever
		/// device object Java holds; writes store the device's Java object.
		/// </summary>
		[Register ("Parent")]
		public global::Velrevan.Upnp.UPnPDevice Parent {
			get {
				if (Parent_jfieldId == IntPtr.Zero)
					Parent_jfieldId = JNIEnv.GetFieldID (class_ref, "Parent", "Lvelrevan/upnp/UPnPDevice;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, Parent_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Parent_jfieldId == IntPtr.Zero)
					Parent_jfieldId = JNIEnv.GetFieldID (class_ref, "Parent", "Lvelrevan/upnp/UPnPDevice;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, Parent_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the ServiceID string field.
		/// </summary>
		static IntPtr ServiceID_jfieldId;

		/// <summary>
		/// Reads and writes the Java ServiceID string field directly, with the same local reference
		/// handling as ControlURL.
		/// </summary>
		[Register ("ServiceID")]
		public string ServiceID {
			get {
				if (ServiceID_jfieldId == IntPtr.Zero)
					ServiceID_jfieldId = JNIEnv.GetFieldID (class_ref, "ServiceID", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ServiceID_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ServiceID_jfieldId == IntPtr.Zero)
					ServiceID_jfieldId = JNIEnv.GetFieldID (class_ref, "ServiceID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, ServiceID_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the ServiceType string field.
		/// </summary>
		static IntPtr ServiceType_jfieldId;

		/// <summary>
		/// String property over the Java ServiceType field; each get makes a fresh managed string
		/// from the current Java value.
		/// </summary>
		[Register ("ServiceType")]
		public string ServiceType {
			get {
				if (ServiceType_jfieldId == IntPtr.Zero)
					ServiceType_jfieldId = JNIEnv.GetFieldID (class_ref, "ServiceType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ServiceType_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ServiceType_jfieldId == IntPtr.Zero)
					ServiceType_jfieldId = JNIEnv.GetFieldID (class_ref, "ServiceType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, ServiceType_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the SubscriptionSID string field.
		/// </summary>
		static IntPtr SubscriptionSID_jfieldId;

		/// <summary>
		/// Protected, so only subclasses can read or change the Java SubscriptionSID field from
		/// managed code.
		/// </summary>
		[Register ("SubscriptionSID")]
		protected string SubscriptionSID {
			get {
				if (SubscriptionSID_jfieldId == IntPtr.Zero)
					SubscriptionSID_jfieldId = JNIEnv.GetFieldID (class_ref, "SubscriptionSID", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, SubscriptionSID_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SubscriptionSID_jfieldId == IntPtr.Zero)
					SubscriptionSID_jfieldId = JNIEnv.GetFieldID (class_ref, "SubscriptionSID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, SubscriptionSID_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the Java field actionList. The field's lowercase name, not the property
		/// name, is what the lookup uses.
		/// </summary>
		static IntPtr actionList_jfieldId;

		/// <summary>
		/// Exposes the Java java.util.List field actionList as a non-generic IList. Elements come
		/// back untyped, because the field type is a raw List.
		/// </summary>
		[Register ("actionList")]
		public global::System.Collections.IList ActionList {
			get {
				if (actionList_jfieldId == IntPtr.Zero)
					actionList_jfieldId = JNIEnv.GetFieldID (class_ref, "actionList", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, actionList_jfieldId);
				// JavaList.FromJniHandle wraps the Java list object as an IList and takes
				// ownership of the local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (actionList_jfieldId == IntPtr.Zero)
					actionList_jfieldId = JNIEnv.GetFieldID (class_ref, "actionList", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle yields a local reference for the given list. That
				// reference is freed after SetField, like the string setters.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, actionList_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for mOnServiceHTTP; its type is the Java interface
		/// velrevan/ILib/AsyncHttpServerHandler.
		/// </summary>
		static IntPtr mOnServiceHTTP_jfieldId;

		/// <summary>
		/// Protected access to the Java mOnServiceHTTP field, typed as the managed interface
		/// IAsyncHttpServerHandler.
		/// </summary>
		[Register ("mOnServiceHTTP")]
		protected global::Velrevan.ILib.IAsyncHttpServerHandler MOnServiceHTTP {
			get {
				if (mOnServiceHTTP_jfieldId == IntPtr.Zero)
					mOnServiceHTTP_jfieldId = JNIEnv.GetFieldID (class_ref, "mOnServiceHTTP", "Lvelrevan/ILib/AsyncHttpServerHandler;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mOnServiceHTTP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.IAsyncHttpServerHandler> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mOnServiceHTTP_jfieldId == IntPtr.Zero)
					mOnServiceHTTP_jfieldId = JNIEnv.GetFieldID (class_ref, "mOnServiceHTTP", "Lvelrevan/ILib/AsyncHttpServerHandler;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mOnServiceHTTP_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for stateVariableList.
		/// </summary>
		static IntPtr stateVariableList_jfieldId;

		/// <summary>
		/// Exposes the Java stateVariableList field as a non-generic IList, handled the same way as
		/// ActionList.
		/// </summary>
		[Register ("stateVariableList")]
		public global::System.Collections.IList StateVariableList {
			get {
				if (stateVariableList_jfieldId == IntPtr.Zero)
					stateVariableList_jfieldId = JNIEnv.GetFieldID (class_ref, "stateVariableList", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, stateVariableList_jfieldId);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (stateVariableList_jfieldId == IntPtr.Zero)
					stateVariableList_jfieldId = JNIEnv.GetFieldID (class_ref, "stateVariableList", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, stateVariableList_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for subscriptionTable, declared as java.util.Hashtable.
		/// </summary>
		static IntPtr subscriptionTable_jfieldId;

		/// <summary>
		/// Protected property returning the Java Hashtable binding type rather than a .NET
		/// dictionary. Callers use the Java.Util.Hashtable API, with Java objects as keys and
		/// values.
		/// </summary>
		[Register ("subscriptionTable")]
		protected global::Java.Util.Hashtable SubscriptionTable {
			get {
				if (subscriptionTable_jfieldId == IntPtr.Zero)
					subscriptionTable_jfieldId = JNIEnv.GetFieldID (class_ref, "subscriptionTable", "Ljava/util/Hashtable;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, subscriptionTable_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (subscriptionTable_jfieldId == IntPtr.Zero)
					subscriptionTable_jfieldId = JNIEnv.GetFieldID (class_ref, "subscriptionTable", "Ljava/util/Hashtable;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, subscriptionTable_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr userObject_jfieldId;

		/// <summary>
		/// Holds any Java object in the userObject field. The result is typed only as
		/// Java.Lang.Object, so callers must convert it to reach a more specific type.
		/// </summary>
		[Register ("userObject")]
		public global::Java.Lang.Object UserObject {
			get {
				if (userObject_jfieldId == IntPtr.Zero)
					userObject_jfieldId = JNIEnv.GetFieldID (class_ref, "userObject", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, userObject_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userObject_jfieldId == IntPtr.Zero)
					userObject_jfieldId = JNIEnv.GetFieldID (class_ref, "userObject", "Ljava/lang/Object;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, userObject_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the Java class reference; it stays IntPtr.Zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is zero and stores a
				// global reference there, so every later read returns the cached handle.
				return JNIEnv.FindClass ("velrevan/upnp/UPnPService", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that non-virtual calls target when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this. Equal means the object is exactly UPnPService;
		/// any other type means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UPnPService); }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object. transfer tells the wrapper
		/// whether to take over javaReference or make its own reference.
		/// </summary>
		protected UPnPService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for the Java (String, String) constructor.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/constructor[@name='UPnPService' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public UPnPService (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so the
			// constructor stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are converted before the branch, so each branch below must free both
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// A managed subclass has its own Java class, so CreateInstance builds that class
			// through the same (String, String) signature. NewObject on class_ref would make a
			// plain UPnPService object whose calls never reach the subclass overrides.
			if (GetType () != typeof (UPnPService)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				// Freed only after the Java constructor has returned, because it reads the strings
				// during the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// Looks up <init> only once, the same way field IDs are cached.
			if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
			// TransferLocalRef lets SetHandle replace the new local reference with the reference
			// the wrapper keeps for its lifetime.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached method ID for the Java constructor that takes an ILibXMLNode and a UPnPDevice.
		/// </summary>
		static IntPtr id_ctor_Lvelrevan_ILib_ILibXMLNode_Lvelrevan_upnp_UPnPDevice_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/constructor[@name='UPnPService' and count(parameter)=2 and parameter[1][@type='velrevan.ILib.ILibXMLNode'] and parameter[2][@type='velrevan.upnp.UPnPDevice']]"
		[Register (".ctor", "(Lvelrevan/ILib/ILibXMLNode;Lvelrevan/upnp/UPnPDevice;)V", "")]
		protected UPnPService (global::Velrevan.ILib.ILibXMLNode p0, global::Velrevan.Upnp.UPnPDevice p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the string constructor when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// JValue wraps p0 and p1 by their existing Java handles, so unlike the string
			// constructor there are no local references to free in either branch.
			if (GetType () != typeof (UPnPService)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Lvelrevan/ILib/ILibXMLNode;Lvelrevan/upnp/UPnPDevice;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				return;
			}

			if (id_ctor_Lvelrevan_ILib_ILibXMLNode_Lvelrevan_upnp_UPnPDevice_ == IntPtr.Zero)
				id_ctor_Lvelrevan_ILib_ILibXMLNode_Lvelrevan_upnp_UPnPDevice_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/ILib/ILibXMLNode;Lvelrevan/upnp/UPnPDevice;)V");
			// Builds a plain Java UPnPService from the XML node and device, and attaches it to
			// this wrapper.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_ILib_ILibXMLNode_Lvelrevan_upnp_UPnPDevice_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cached across calls so Java is given one stable entry point for
		/// isScpdLoadAttempted.
		/// </summary>
		static Delegate cb_isScpdLoadAttempted;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on
		/// IsScpdLoadAttempted. It is used when a managed subclass is registered with Java, and
		/// builds the delegate only once.
		/// </summary>
		static Delegate GetIsScpdLoadAttemptedHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsScpdLoadAttempted so a managed exception
			// is raised as a Java exception instead of crossing the JNI boundary.
			if (cb_isScpdLoadAttempted == null)
				cb_isScpdLoadAttempted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsScpdLoadAttempted);
			return cb_isScpdLoadAttempted;
		}

		/// <summary>
		/// Entry point Java calls when isScpdLoadAttempted runs on an object whose managed type
		/// overrides it; native__this is the calling Java object.
		/// </summary>
		static bool n_IsScpdLoadAttempted (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller's frame and must not
			// be released here.
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override answers, and the bool goes back as
			// a JNI boolean.
			return __this.IsScpdLoadAttempted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java method isScpdLoadAttempted.
		/// </summary>
		static IntPtr id_isScpdLoadAttempted;
		/// <summary>
		/// Bound to the Java method isScpdLoadAttempted with signature ()Z, not to a field, so
		/// every read makes a Java call.
		/// </summary>
		public virtual bool IsScpdLoadAttempted {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='isScpdLoadAttempted' and count(parameter)=0]"
			[Register ("isScpdLoadAttempted", "()Z", "GetIsScpdLoadAttemptedHandler")]
			get {
				if (id_isScpdLoadAttempted == IntPtr.Zero)
					id_isScpdLoadAttempted = JNIEnv.GetMethodID (class_ref, "isScpdLoadAttempted", "()Z");
				// An exact UPnPService makes a virtual call, so Java chooses the implementation. A
				// managed subclass makes a non-virtual call on UPnPService's Java class, because
				// the subclass's Java class routes isScpdLoadAttempted back to the managed
				// override, and a virtual call made from base.IsScpdLoadAttempted would re-enter
				// that override without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isScpdLoadAttempted);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isScpdLoadAttempted);
			}
		}

		/// <summary>
		/// Cached delegate for the Java GetSCPD entry point.
		/// </summary>
		static Delegate cb_GetSCPD;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on SCPD; it creates the delegate on its first
		/// call only.
		/// </summary>
		static Delegate GetGetSCPDHandler ()
		{
			if (cb_GetSCPD == null)
				cb_GetSCPD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSCPD);
			return cb_GetSCPD;
		}

		/// <summary>
		/// Called from Java when GetSCPD runs on a subclass object that overrides SCPD.
		/// </summary>
		static IntPtr n_GetSCPD (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			// The local reference made by NewString is the method's return value to Java, so it is
			// not deleted here.
			return JNIEnv.NewString (__this.SCPD);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for GetSCPD.
		/// </summary>
		static IntPtr id_GetSCPD;
		/// <summary>
		/// Protected property bound to the Java method GetSCPD, so each get calls Java again
		/// instead of returning a stored value.
		/// </summary>
		protected virtual string SCPD {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='GetSCPD' and count(parameter)=0]"
			[Register ("GetSCPD", "()Ljava/lang/String;", "GetGetSCPDHandler")]
			get {
				if (id_GetSCPD == IntPtr.Zero)
					id_GetSCPD = JNIEnv.GetMethodID (class_ref, "GetSCPD", "()Ljava/lang/String;");
				// The returned Java string reference is released by GetString through
				// TransferLocalRef once its text is copied.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_GetSCPD), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_GetSCPD), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to AddAction.
		/// </summary>
		static Delegate cb_AddAction_Lvelrevan_upnp_UPnPAction_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the AddAction delegate once and returns it on every later call.
		/// </summary>
		static Delegate GetAddAction_Lvelrevan_upnp_UPnPAction_Handler ()
		{
			if (cb_AddAction_Lvelrevan_upnp_UPnPAction_ == null)
				cb_AddAction_Lvelrevan_upnp_UPnPAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddAction_Lvelrevan_upnp_UPnPAction_);
			return cb_AddAction_Lvelrevan_upnp_UPnPAction_;
		}

		/// <summary>
		/// Java-side entry for AddAction on a subclass; native_p0 is the action passed by the Java
		/// caller.
		/// </summary>
		static void n_AddAction_Lvelrevan_upnp_UPnPAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to Java, so it is wrapped with DoNotTransfer.
			global::Velrevan.Upnp.UPnPAction p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddAction (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for AddAction.
		/// </summary>
		static IntPtr id_AddAction_Lvelrevan_upnp_UPnPAction_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='AddAction' and count(parameter)=1 and parameter[1][@type='velrevan.upnp.UPnPAction']]"
		[Register ("AddAction", "(Lvelrevan/upnp/UPnPAction;)V", "GetAddAction_Lvelrevan_upnp_UPnPAction_Handler")]
		public virtual void AddAction (global::Velrevan.Upnp.UPnPAction p0)
		{
			if (id_AddAction_Lvelrevan_upnp_UPnPAction_ == IntPtr.Zero)
				id_AddAction_Lvelrevan_upnp_UPnPAction_ = JNIEnv.GetMethodID (class_ref, "AddAction", "(Lvelrevan/upnp/UPnPAction;)V");
			// JValue(p0) passes p0's existing handle, so no local reference is created and none is
			// freed.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_AddAction_Lvelrevan_upnp_UPnPAction_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_AddAction_Lvelrevan_upnp_UPnPAction_, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for Java calls to AddStateVariable.
		/// </summary>
		static Delegate cb_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on AddStateVariable; the delegate is created on
		/// first use.
		/// </summary>
		static Delegate GetAddStateVariable_Lvelrevan_upnp_UPnPStateVariable_Handler ()
		{
			if (cb_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_ == null)
				cb_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_);
			return cb_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_;
		}

		/// <summary>
		/// Unwraps the Java object and the state variable argument, then calls the virtual
		/// AddStateVariable.
		/// </summary>
		static void n_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.UPnPStateVariable p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddStateVariable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for AddStateVariable.
		/// </summary>
		static IntPtr id_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='AddStateVariable' and count(parameter)=1 and parameter[1][@type='velrevan.upnp.UPnPStateVariable']]"
		[Register ("AddStateVariable", "(Lvelrevan/upnp/UPnPStateVariable;)V", "GetAddStateVariable_Lvelrevan_upnp_UPnPStateVariable_Handler")]
		public virtual void AddStateVariable (global::Velrevan.Upnp.UPnPStateVariable p0)
		{
			if (id_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_ == IntPtr.Zero)
				id_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_ = JNIEnv.GetMethodID (class_ref, "AddStateVariable", "(Lvelrevan/upnp/UPnPStateVariable;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_AddStateVariable_Lvelrevan_upnp_UPnPStateVariable_, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for the no-argument CancelSubscriptionForEvents entry point.
		/// </summary>
		static Delegate cb_CancelSubscriptionForEvents;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once, typed as Action&lt;IntPtr, IntPtr&gt; because the Java method
		/// takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetCancelSubscriptionForEventsHandler ()
		{
			if (cb_CancelSubscriptionForEvents == null)
				cb_CancelSubscriptionForEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelSubscriptionForEvents);
			return cb_CancelSubscriptionForEvents;
		}

		/// <summary>
		/// Receives only the JNI environment and the Java object, so the only conversion is getting
		/// the managed wrapper.
		/// </summary>
		static void n_CancelSubscriptionForEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelSubscriptionForEvents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for CancelSubscriptionForEvents.
		/// </summary>
		static IntPtr id_CancelSubscriptionForEvents;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='CancelSubscriptionForEvents' and count(parameter)=0]"
		[Register ("CancelSubscriptionForEvents", "()V", "GetCancelSubscriptionForEventsHandler")]
		public virtual void CancelSubscriptionForEvents ()
		{
			if (id_CancelSubscriptionForEvents == IntPtr.Zero)
				id_CancelSubscriptionForEvents = JNIEnv.GetMethodID (class_ref, "CancelSubscriptionForEvents", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_CancelSubscriptionForEvents);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_CancelSubscriptionForEvents);
		}

		/// <summary>
		/// Cached delegate for Java calls to the five-argument GenericInvoke.
		/// </summary>
		static Delegate cb_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the GenericInvoke delegate, creating it on first use with one IntPtr per Java
		/// argument plus the environment and the object.
		/// </summary>
		static Delegate GetGenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_Handler ()
		{
			if (cb_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_ == null)
				cb_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_);
			return cb_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_;
		}

		/// <summary>
		/// Converts each Java argument to its managed form before calling the virtual
		/// GenericInvoke.
		/// </summary>
		static void n_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed array, so changes the
			// override makes land in that copy and not in the Java array.
			global::Org.Apache.Http.Message.BasicNameValuePair[] p1 = (global::Org.Apache.Http.Message.BasicNameValuePair[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.Apache.Http.Message.BasicNameValuePair));
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.IGenericInvokeHandler p4 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IGenericInvokeHandler> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.GenericInvoke (p0, p1, p2, p3, p4);
			// Copies the managed array back into the Java array, so element changes made by the
			// override reach the Java caller. Skipped when Java passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for GenericInvoke.
		/// </summary>
		static IntPtr id_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='GenericInvoke' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.apache.http.message.BasicNameValuePair[]'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='velrevan.upnp.GenericInvokeHandler']]"
		[Register ("GenericInvoke", "(Ljava/lang/String;[Lorg/apache/http/message/BasicNameValuePair;Ljava/lang/Object;Ljava/lang/Object;Lvelrevan/upnp/GenericInvokeHandler;)V", "GetGenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_Handler")]
		public virtual void GenericInvoke (string p0, global::Org.Apache.Http.Message.BasicNameValuePair[] p1, global::Java.Lang.Object p2, global::Java.Lang.Object p3, global::Velrevan.Upnp.IGenericInvokeHandler p4)
		{
			if (id_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_ == IntPtr.Zero)
				id_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_ = JNIEnv.GetMethodID (class_ref, "GenericInvoke", "(Ljava/lang/String;[Lorg/apache/http/message/BasicNameValuePair;Ljava/lang/Object;Ljava/lang/Object;Lvelrevan/upnp/GenericInvokeHandler;)V");
			// The string and the array need new Java objects; the other three arguments already
			// have handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray builds a Java array with the elements of p1 and returns a local reference
			// to it.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4));
			} else {
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_GenericInvoke_Ljava_lang_String_arrayLorg_apache_http_message_BasicNameValuePair_Ljava_lang_Object_Ljava_lang_Object_Lvelrevan_upnp_GenericInvokeHandler_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4));
			}
			// The string reference is freed whatever p1 is.
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				// Copies the Java array back into p1, so any element Java replaced during the call
				// is visible to the caller. The array's local reference is freed only inside this
				// branch.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to GetActionParameterStateVariable.
		/// </summary>
		static Delegate cb_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the two-string delegate once; it returns an IntPtr because the Java method
		/// returns an object.
		/// </summary>
		static Delegate GetGetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_);
			return cb_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns both Java string arguments into managed strings before calling the virtual method.
		/// </summary>
		static IntPtr n_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned state variable,
			// which Java receives as the method's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetActionParameterStateVariable (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for GetActionParameterStateVariable.
		/// </summary>
		static IntPtr id_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='GetActionParameterStateVariable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("GetActionParameterStateVariable", "(Ljava/lang/String;Ljava/lang/String;)Lvelrevan/upnp/UPnPStateVariable;", "GetGetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual global::Velrevan.Upnp.UPnPStateVariable GetActionParameterStateVariable (string p0, string p1)
		{
			if (id_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "GetActionParameterStateVariable", "(Ljava/lang/String;Ljava/lang/String;)Lvelrevan/upnp/UPnPStateVariable;");
			// Both strings become Java strings before the call and are freed after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Velrevan.Upnp.UPnPStateVariable __ret;
			// The returned Java reference is wrapped with TransferLocalRef, so the wrapper takes
			// it over and no separate delete is needed.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (JNIEnv.CallObjectMethod (Handle, id_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_GetActionParameterStateVariable_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// The argument strings are freed only after the result is wrapped, because the Java
			// method reads them until it returns.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to GetActionParameters.
		/// </summary>
		static Delegate cb_GetActionParameters_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the GetActionParameters delegate once, with one string argument and an object
		/// return value.
		/// </summary>
		static Delegate GetGetActionParameters_Ljava_lang_String_Handler ()
		{
			if (cb_GetActionParameters_Ljava_lang_String_ == null)
				cb_GetActionParameters_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetActionParameters_Ljava_lang_String_);
			return cb_GetActionParameters_Ljava_lang_String_;
		}

		static IntPtr n_GetActionParameters_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList<UPnPArgument>.ToLocalJniHandle turns the override's list into a Java List
			// reference that Java receives as the result.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPArgument>.ToLocalJniHandle (__this.GetActionParameters (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for GetActionParameters.
		/// </summary>
		static IntPtr id_GetActionParameters_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='GetActionParameters' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetActionParameters", "(Ljava/lang/String;)Ljava/util/List;", "GetGetActionParameters_Ljava_lang_String_Handler")]
		public virtual global::System.Collections.Generic.IList<global::Velrevan.Upnp.UPnPArgument> GetActionParameters (string p0)
		{
			if (id_GetActionParameters_Ljava_lang_String_ == IntPtr.Zero)
				id_GetActionParameters_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "GetActionParameters", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Velrevan.Upnp.UPnPArgument> __ret;
			// FromJniHandle wraps the returned Java List as IList<UPnPArgument>, so items come
			// back typed as UPnPArgument, and it takes over the local reference.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPArgument>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_GetActionParameters_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPArgument>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_GetActionParameters_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only the argument string needs freeing, because the list reference was handed to the
			// wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to GetSOAPFault.
		/// </summary>
		static Delegate cb_GetSOAPFault_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has an int parameter because the Java signature begins with I, a
		/// primitive with no reference.
		/// </summary>
		static Delegate GetGetSOAPFault_ILjava_lang_String_Handler ()
		{
			if (cb_GetSOAPFault_ILjava_lang_String_ == null)
				cb_GetSOAPFault_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetSOAPFault_ILjava_lang_String_);
			return cb_GetSOAPFault_ILjava_lang_String_;
		}

		/// <summary>
		/// p0 arrives as a plain int and is used as is; only the string argument needs conversion.
		/// </summary>
		static IntPtr n_GetSOAPFault_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// NewString's reference is the return value to Java, so it is not deleted here.
			IntPtr __ret = JNIEnv.NewString (__this.GetSOAPFault (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for GetSOAPFault.
		/// </summary>
		static IntPtr id_GetSOAPFault_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='GetSOAPFault' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("GetSOAPFault", "(ILjava/lang/String;)Ljava/lang/String;", "GetGetSOAPFault_ILjava_lang_String_Handler")]
		protected virtual string GetSOAPFault (int p0, string p1)
		{
			if (id_GetSOAPFault_ILjava_lang_String_ == IntPtr.Zero)
				id_GetSOAPFault_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "GetSOAPFault", "(ILjava/lang/String;)Ljava/lang/String;");
			// Only p1 needs a Java string; p0 goes straight into a JValue as a JNI int.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_GetSOAPFault_ILjava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_GetSOAPFault_ILjava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Freed after the result text is read, because the Java call may use it until it
			// returns.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to HasAction.
		/// </summary>
		static Delegate cb_HasAction_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the HasAction delegate once, with a bool return.
		/// </summary>
		static Delegate GetHasAction_Ljava_lang_String_Handler ()
		{
			if (cb_HasAction_Ljava_lang_String_ == null)
				cb_HasAction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasAction_Ljava_lang_String_);
			return cb_HasAction_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the action name and returns the override's bool to Java.
		/// </summary>
		static bool n_HasAction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasAction (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for HasAction.
		/// </summary>
		static IntPtr id_HasAction_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='HasAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("HasAction", "(Ljava/lang/String;)Z", "GetHasAction_Ljava_lang_String_Handler")]
		public virtual bool HasAction (string p0)
		{
			if (id_HasAction_Ljava_lang_String_ == IntPtr.Zero)
				id_HasAction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "HasAction", "(Ljava/lang/String;)Z");
			// The name's local reference lives only for the call and is freed below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_HasAction_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_HasAction_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to HasStateVariable.
		/// </summary>
		static Delegate cb_HasStateVariable_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same delegate shape as HasAction: one string in, bool out.
		/// </summary>
		static Delegate GetHasStateVariable_Ljava_lang_String_Handler ()
		{
			if (cb_HasStateVariable_Ljava_lang_String_ == null)
				cb_HasStateVariable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasStateVariable_Ljava_lang_String_);
			return cb_HasStateVariable_Ljava_lang_String_;
		}

		/// <summary>
		/// Unwraps the name and calls the virtual HasStateVariable so a managed override answers.
		/// </summary>
		static bool n_HasStateVariable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasStateVariable (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for HasStateVariable.
		/// </summary>
		static IntPtr id_HasStateVariable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='HasStateVariable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("HasStateVariable", "(Ljava/lang/String;)Z", "GetHasStateVariable_Ljava_lang_String_Handler")]
		public virtual bool HasStateVariable (string p0)
		{
			if (id_HasStateVariable_Ljava_lang_String_ == IntPtr.Zero)
				id_HasStateVariable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "HasStateVariable", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_HasStateVariable_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_HasStateVariable_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for Java calls to LoadAndProcessSCPD.
		/// </summary>
		static Delegate cb_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the LoadAndProcessSCPD delegate once; it takes two object arguments and returns
		/// nothing.
		/// </summary>
		static Delegate GetLoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_Handler ()
		{
			if (cb_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_ == null)
				cb_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_);
			return cb_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_;
		}

		/// <summary>
		/// Wraps the plain Java object and the IUPnPService_FinishedParsingSCPD argument before
		/// calling the virtual method.
		/// </summary>
		static void n_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.IUPnPService_FinishedParsingSCPD p1 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.IUPnPService_FinishedParsingSCPD> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LoadAndProcessSCPD (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for LoadAndProcessSCPD.
		/// </summary>
		static IntPtr id_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='LoadAndProcessSCPD' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='velrevan.upnp.UPnPService_FinishedParsingSCPD']]"
		[Register ("LoadAndProcessSCPD", "(Ljava/lang/Object;Lvelrevan/upnp/UPnPService_FinishedParsingSCPD;)V", "GetLoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_Handler")]
		public virtual void LoadAndProcessSCPD (global::Java.Lang.Object p0, global::Velrevan.Upnp.IUPnPService_FinishedParsingSCPD p1)
		{
			if (id_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_ == IntPtr.Zero)
				id_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_ = JNIEnv.GetMethodID (class_ref, "LoadAndProcessSCPD", "(Ljava/lang/Object;Lvelrevan/upnp/UPnPService_FinishedParsingSCPD;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_LoadAndProcessSCPD_Ljava_lang_Object_Lvelrevan_upnp_UPnPService_FinishedParsingSCPD_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Cached delegate for Java calls to StateVariableUpdate.
		/// </summary>
		static Delegate cb_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the StateVariableUpdate delegate on first request.
		/// </summary>
		static Delegate GetStateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_Handler ()
		{
			if (cb_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_ == null)
				cb_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_);
			return cb_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_;
		}

		/// <summary>
		/// Unwraps the updated state variable and hands it to the virtual method, so a subclass
		/// override receives the call Java makes.
		/// </summary>
		static void n_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.UPnPStateVariable p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StateVariableUpdate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for StateVariableUpdate.
		/// </summary>
		static IntPtr id_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='StateVariableUpdate' and count(parameter)=1 and parameter[1][@type='velrevan.upnp.UPnPStateVariable']]"
		[Register ("StateVariableUpdate", "(Lvelrevan/upnp/UPnPStateVariable;)V", "GetStateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_Handler")]
		protected virtual void StateVariableUpdate (global::Velrevan.Upnp.UPnPStateVariable p0)
		{
			if (id_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_ == IntPtr.Zero)
				id_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_ = JNIEnv.GetMethodID (class_ref, "StateVariableUpdate", "(Lvelrevan/upnp/UPnPStateVariable;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_StateVariableUpdate_Lvelrevan_upnp_UPnPStateVariable_, new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for the no-argument SubscribeForEvents entry point.
		/// </summary>
		static Delegate cb_SubscribeForEvents;
#pragma warning disable 0169
		/// <summary>
		/// Creates the SubscribeForEvents delegate once, with the same shape as
		/// CancelSubscriptionForEvents.
		/// </summary>
		static Delegate GetSubscribeForEventsHandler ()
		{
			if (cb_SubscribeForEvents == null)
				cb_SubscribeForEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SubscribeForEvents);
			return cb_SubscribeForEvents;
		}

		/// <summary>
		/// Gets the managed wrapper for the Java object and calls the virtual SubscribeForEvents.
		/// </summary>
		static void n_SubscribeForEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.SubscribeForEvents ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for SubscribeForEvents.
		/// </summary>
		static IntPtr id_SubscribeForEvents;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='SubscribeForEvents' and count(parameter)=0]"
		[Register ("SubscribeForEvents", "()V", "GetSubscribeForEventsHandler")]
		public virtual void SubscribeForEvents ()
		{
			if (id_SubscribeForEvents == IntPtr.Zero)
				id_SubscribeForEvents = JNIEnv.GetMethodID (class_ref, "SubscribeForEvents", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_SubscribeForEvents);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SubscribeForEvents);
		}

		/// <summary>
		/// Cached delegate for Java calls to getStateVariable, whose Java name starts with a
		/// lowercase g.
		/// </summary>
		static Delegate cb_getStateVariable_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on GetStateVariable; the delegate is built on
		/// first use.
		/// </summary>
		static Delegate GetGetStateVariable_Ljava_lang_String_Handler ()
		{
			if (cb_getStateVariable_Ljava_lang_String_ == null)
				cb_getStateVariable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStateVariable_Ljava_lang_String_);
			return cb_getStateVariable_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the name, calls the virtual GetStateVariable and returns a new local reference
		/// to its result as Java's return value.
		/// </summary>
		static IntPtr n_GetStateVariable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPService __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStateVariable (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java getStateVariable method.
		/// </summary>
		static IntPtr id_getStateVariable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPService']/method[@name='getStateVariable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStateVariable", "(Ljava/lang/String;)Lvelrevan/upnp/UPnPStateVariable;", "GetGetStateVariable_Ljava_lang_String_Handler")]
		public virtual global::Velrevan.Upnp.UPnPStateVariable GetStateVariable (string p0)
		{
			if (id_getStateVariable_Ljava_lang_String_ == IntPtr.Zero)
				id_getStateVariable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getStateVariable", "(Ljava/lang/String;)Lvelrevan/upnp/UPnPStateVariable;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Velrevan.Upnp.UPnPStateVariable __ret;
			// The result reference is wrapped with TransferLocalRef, so the wrapper owns it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (JNIEnv.CallObjectMethod (Handle, id_getStateVariable_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getStateVariable_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The name string is freed after the result is wrapped, so it stays valid for the
			// whole Java call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
