/*
 * Gives managed code access to the Java class velrevan/ILib/HTTPMessage by sending every field
 * read, field write and method call through JNI on the object's Handle. The field properties look
 * up a static field ID on first use and cache it, then read or write the Java field directly. The
 * method members cache a method ID and call it, and they choose a nonvirtual call when the runtime
 * type is a managed subclass. The virtual members also keep a cached delegate and a static n_
 * entry point, so a Java call on the object reaches the managed member and any subclass override
 * runs. Strings and byte arrays cross the boundary as temporary JNI local references, which the
 * members release once the Java call returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Android.Views;
using Android.Widget;
using System.Text;

// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='Parse' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='SizeToRead' and count(parameter)=1 and parameter[1][@type='byte[]']]"
// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='SizeToRead' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
namespace Velrevan.ILib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']"
	[Register ("velrevan/ILib/HTTPMessage", DoNotGenerateAcw=true)]
	public class HTTPMessage : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='Body']"
		[Register ("Body")]
		protected global::System.Collections.Generic.IList<byte> Body {
			// Reads the Java field "Body". Its JNI signature "[B" is a byte array, and the getter
			// wraps it as a managed list of bytes. The property is protected, so only this class
			// and its subclasses can reach it.
			get {
				// The field ID is looked up against class_ref only while the static cache is still
				// zero. The first access from any instance pays for the lookup, and every later
				// access on every instance reuses the cached ID.
				if (Body_jfieldId == IntPtr.Zero)
					Body_jfieldId = JNIEnv.GetFieldID (class_ref, "Body", "[B");
				// TransferLocalRef hands the local reference from GetObjectField to the wrapper,
				// and the wrapper becomes responsible for releasing it.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, Body_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Stores a managed byte list into the Java field. The list must first become a Java
			// array reference, because a JNI object field can only hold Java references.
			set {
				if (Body_jfieldId == IntPtr.Zero)
					Body_jfieldId = JNIEnv.GetFieldID (class_ref, "Body", "[B");
				// ToLocalJniHandle produces a new local reference, and this setter owns it.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, Body_jfieldId, native_value);
				// The Java field now holds its own reference to the array. Deleting the local
				// reference frees only the handle slot and leaves the stored array alive. Without
				// this step, repeated sets would pile up local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='Directive']"
		[Register ("Directive")]
		public string Directive {
			// Reads the java.lang.String field "Directive" as a managed string.
			get {
				if (Directive_jfieldId == IntPtr.Zero)
					Directive_jfieldId = JNIEnv.GetFieldID (class_ref, "Directive", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, Directive_jfieldId);
				// GetString takes ownership of the local reference because of TransferLocalRef, so
				// nothing is left to delete here.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a Java string made from value. The local reference from NewString is deleted
			// right after SetField, while the field itself keeps the string reachable.
			set {
				if (Directive_jfieldId == IntPtr.Zero)
					Directive_jfieldId = JNIEnv.GetFieldID (class_ref, "Directive", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, Directive_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='DirectiveObj']"
		[Register ("DirectiveObj")]
		public string DirectiveObj {
			// Follows the same String field pattern as Directive but uses its own cached field ID,
			// so the two properties never share a lookup.
			get {
				if (DirectiveObj_jfieldId == IntPtr.Zero)
					DirectiveObj_jfieldId = JNIEnv.GetFieldID (class_ref, "DirectiveObj", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, DirectiveObj_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The cache check comes before every use, so the setter works even if the getter
				// has never run.
				if (DirectiveObj_jfieldId == IntPtr.Zero)
					DirectiveObj_jfieldId = JNIEnv.GetFieldID (class_ref, "DirectiveObj", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, DirectiveObj_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='Headers']"
		[Register ("Headers")]
		protected Java.Util.Hashtable Headers {
			// Exposes the protected Java field "Headers", typed java.util.Hashtable, as its
			// managed wrapper. GetObject takes ownership of the local reference from
			// GetObjectField.
			get {
				if (Headers_jfieldId == IntPtr.Zero)
					Headers_jfieldId = JNIEnv.GetFieldID (class_ref, "Headers", "Ljava/util/Hashtable;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, Headers_jfieldId);
				return Java.Lang.Object.GetObject<Java.Util.Hashtable> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Headers_jfieldId == IntPtr.Zero)
					Headers_jfieldId = JNIEnv.GetFieldID (class_ref, "Headers", "Ljava/util/Hashtable;");
				// The managed Hashtable wrapper is turned back into a local JNI reference, and
				// only that reference can be stored into the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, Headers_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='StateObject']"
		[Register ("StateObject")]
		public Java.Lang.Object StateObject {
			// The field is typed java.lang.Object, so any Java object can be stored in it. The
			// getter returns only the base Java.Lang.Object wrapper, and callers must convert it
			// themselves before using a more specific type.
			get {
				if (StateObject_jfieldId == IntPtr.Zero)
					StateObject_jfieldId = JNIEnv.GetFieldID (class_ref, "StateObject", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, StateObject_jfieldId);
				return Java.Lang.Object.GetObject<Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (StateObject_jfieldId == IntPtr.Zero)
					StateObject_jfieldId = JNIEnv.GetFieldID (class_ref, "StateObject", "Ljava/lang/Object;");
				// Setting to a managed wrapper stores the Java object behind it. The local
				// reference is released once the field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, StateObject_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='StatusCode']"
		[Register ("StatusCode")]
		public int StatusCode {
			// StatusCode is a primitive int field with signature "I". GetIntField returns the
			// value directly, so unlike the object fields there is no local reference to manage.
			get {
				if (StatusCode_jfieldId == IntPtr.Zero)
					StatusCode_jfieldId = JNIEnv.GetFieldID (class_ref, "StatusCode", "I");
				return JNIEnv.GetIntField (Handle, StatusCode_jfieldId);
			}
			// The int is passed by value to SetField, so no cleanup step follows.
			set {
				if (StatusCode_jfieldId == IntPtr.Zero)
					StatusCode_jfieldId = JNIEnv.GetFieldID (class_ref, "StatusCode", "I");
				JNIEnv.SetField (Handle, StatusCode_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='StatusData']"
		[Register ("StatusData")]
		public string StatusData {
			// StatusData uses the same string conversion and local reference cleanup as the other
			// String fields.
			get {
				if (StatusData_jfieldId == IntPtr.Zero)
					StatusData_jfieldId = JNIEnv.GetFieldID (class_ref, "StatusData", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, StatusData_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (StatusData_jfieldId == IntPtr.Zero)
					StatusData_jfieldId = JNIEnv.GetFieldID (class_ref, "StatusData", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, StatusData_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='localAddress']"
		[Register ("localAddress")]
		public Java.Net.InetAddress LocalAddress {
			// The managed name LocalAddress maps to the Java field "localAddress" in lower case.
			// Lookups must keep the Java spelling used in the Register attribute and in
			// GetFieldID, not the property name.
			get {
				if (localAddress_jfieldId == IntPtr.Zero)
					localAddress_jfieldId = JNIEnv.GetFieldID (class_ref, "localAddress", "Ljava/net/InetAddress;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, localAddress_jfieldId);
				return Java.Lang.Object.GetObject<Java.Net.InetAddress> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (localAddress_jfieldId == IntPtr.Zero)
					localAddress_jfieldId = JNIEnv.GetFieldID (class_ref, "localAddress", "Ljava/net/InetAddress;");
				// The InetAddress wrapper is turned into a local reference, stored, then released.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, localAddress_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='localPort']"
		[Register ("localPort")]
		public int LocalPort {
			// Reads the int field "localPort" directly, with no reference handling, like
			// StatusCode.
			get {
				if (localPort_jfieldId == IntPtr.Zero)
					localPort_jfieldId = JNIEnv.GetFieldID (class_ref, "localPort", "I");
				return JNIEnv.GetIntField (Handle, localPort_jfieldId);
			}
			set {
				if (localPort_jfieldId == IntPtr.Zero)
					localPort_jfieldId = JNIEnv.GetFieldID (class_ref, "localPort", "I");
				JNIEnv.SetField (Handle, localPort_jfieldId, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='mEntity']"
		[Register ("mEntity")]
		protected Org.Apache.Http.IHttpEntity MEntity {
			// Exposes the protected field "mEntity", whose type org.apache.http.HttpEntity is an
			// interface, so the getter returns an interface wrapper. This accessor works on the
			// field itself, while the Entity property below goes through the Java methods
			// getEntity and setEntity.
			get {
				if (mEntity_jfieldId == IntPtr.Zero)
					mEntity_jfieldId = JNIEnv.GetFieldID (class_ref, "mEntity", "Lorg/apache/http/HttpEntity;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mEntity_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mEntity_jfieldId == IntPtr.Zero)
					mEntity_jfieldId = JNIEnv.GetFieldID (class_ref, "mEntity", "Lorg/apache/http/HttpEntity;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, mEntity_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='remoteAddress']"
		[Register ("remoteAddress")]
		public Java.Net.InetAddress RemoteAddress {
			// Reads the InetAddress field "remoteAddress". The managed name differs in case from
			// the Java field name, as with LocalAddress.
			get {
				if (remoteAddress_jfieldId == IntPtr.Zero)
					remoteAddress_jfieldId = JNIEnv.GetFieldID (class_ref, "remoteAddress", "Ljava/net/InetAddress;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, remoteAddress_jfieldId);
				return Java.Lang.Object.GetObject<Java.Net.InetAddress> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (remoteAddress_jfieldId == IntPtr.Zero)
					remoteAddress_jfieldId = JNIEnv.GetFieldID (class_ref, "remoteAddress", "Ljava/net/InetAddress;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, remoteAddress_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/field[@name='remotePort']"
		[Register ("remotePort")]
		public int RemotePort {
			// Reads the int field "remotePort" with GetIntField, so no local reference is
			// involved.
			get {
				if (remotePort_jfieldId == IntPtr.Zero)
					remotePort_jfieldId = JNIEnv.GetFieldID (class_ref, "remotePort", "I");
				return JNIEnv.GetIntField (Handle, remotePort_jfieldId);
			}
			set {
				if (remotePort_jfieldId == IntPtr.Zero)
					remotePort_jfieldId = JNIEnv.GetFieldID (class_ref, "remotePort", "I");
				JNIEnv.SetField (Handle, remotePort_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field IDs, one per wrapped field, where zero means not yet resolved. They are
		/// static because a field ID belongs to the class and serves every instance while the class
		/// stays loaded.
		/// </summary>
		static IntPtr Body_jfieldId;

		static IntPtr Directive_jfieldId;

		static IntPtr DirectiveObj_jfieldId;

		static IntPtr Headers_jfieldId;

		static IntPtr StateObject_jfieldId;

		static IntPtr StatusCode_jfieldId;

		static IntPtr StatusData_jfieldId;

		static IntPtr localAddress_jfieldId;

		static IntPtr localPort_jfieldId;

		/// <summary>
		/// Serves only the MEntity field accessor. The Entity property uses the method IDs
		/// id_getEntity and id_setEntity instead.
		/// </summary>
		static IntPtr mEntity_jfieldId;

		static IntPtr remoteAddress_jfieldId;

		static IntPtr remotePort_jfieldId;

		/// <summary>
		/// Holds the Java class reference that class_ref fills in through FindClass. It is
		/// internal, so other code in this assembly can share the same lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class resolves against this reference. Passing
		/// java_class_handle by ref lets FindClass store the result there for later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/HTTPMessage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that the members target with a nonvirtual call when the managed
		/// object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every instance call below compares this type with GetType(). If they are equal, the
		/// object is exactly HTTPMessage and a normal virtual Java call is made. Otherwise the call
		/// goes nonvirtually to HTTPMessage's own Java implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HTTPMessage); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected HTTPMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the ID of the Java no-argument constructor "&lt;init&gt;" with signature "()V".
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/constructor[@name='HTTPMessage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public HTTPMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this wrapper, so the
			// constructor returns rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// For a managed subclass, CreateInstance builds the Java object from the
				// subclass's own registered Java type, so Java calls on that object can reach the
				// subclass overrides. Calling NewObject on class_ref would create a plain
				// HTTPMessage instead.
				if (GetType () != typeof (HTTPMessage)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
					return;
				}

				// Runs only when the object is exactly HTTPMessage. The constructor ID is resolved
				// once and reused by every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef lets the wrapper take over the local reference that NewObject
				// returns.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate through which Java calls to getEntity reach managed code.
		/// GetGetEntityHandler creates it on first request.
		/// </summary>
		static Delegate cb_getEntity;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in the Register attribute on the Entity getter. It wraps
		/// n_GetEntity in a delegate that native code can invoke.
		/// </summary>
		static Delegate GetGetEntityHandler ()
		{
			if (cb_getEntity == null)
				cb_getEntity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntity);
			return cb_getEntity;
		}

		/// <summary>
		/// Entry point when Java calls getEntity on an object that has a managed peer. It finds the
		/// managed instance for the Java this reference, reads its virtual Entity property, and
		/// returns the result to Java.
		/// </summary>
		static IntPtr n_GetEntity (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame, so the
			// managed side must not release it.
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to use as the return value.
			return JNIEnv.ToLocalJniHandle (__this.Entity);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setEntity. It is built lazily by the handler below.
		/// </summary>
		static Delegate cb_setEntity_Lorg_apache_http_HttpEntity_;
#pragma warning disable 0169
		static Delegate GetSetEntity_Lorg_apache_http_HttpEntity_Handler ()
		{
			if (cb_setEntity_Lorg_apache_http_HttpEntity_ == null)
				cb_setEntity_Lorg_apache_http_HttpEntity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEntity_Lorg_apache_http_HttpEntity_);
			return cb_setEntity_Lorg_apache_http_HttpEntity_;
		}

		/// <summary>
		/// Converts the Java argument to an IHttpEntity wrapper without taking ownership, then
		/// assigns Entity so that a subclass setter override runs.
		/// </summary>
		static void n_SetEntity_Lorg_apache_http_HttpEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Http.IHttpEntity p0 = Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Entity = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getEntity and setEntity. Each is resolved on the first call of its
		/// accessor and cached for all instances.
		/// </summary>
		static IntPtr id_getEntity;
		static IntPtr id_setEntity_Lorg_apache_http_HttpEntity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='getEntity' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='setEntity' and count(parameter)=1 and parameter[1][@type='org.apache.http.HttpEntity']]"
		public virtual unsafe Org.Apache.Http.IHttpEntity Entity {
			[Register ("getEntity", "()Lorg/apache/http/HttpEntity;", "GetGetEntityHandler")]
			get {
				if (id_getEntity == IntPtr.Zero)
					id_getEntity = JNIEnv.GetMethodID (class_ref, "getEntity", "()Lorg/apache/http/HttpEntity;");
				try {

					// Suppose a managed subclass overrides Entity and calls the base getter. A
					// virtual call here would dispatch to the subclass's Java override, re-enter
					// n_GetEntity, and loop forever. The nonvirtual call runs HTTPMessage's own
					// Java getEntity instead.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity> (JNIEnv.CallObjectMethod (Handle, id_getEntity), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Org.Apache.Http.IHttpEntity> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getEntity), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setEntity", "(Lorg/apache/http/HttpEntity;)V", "GetSetEntity_Lorg_apache_http_HttpEntity_Handler")]
			set {
				if (id_setEntity_Lorg_apache_http_HttpEntity_ == IntPtr.Zero)
					id_setEntity_Lorg_apache_http_HttpEntity_ = JNIEnv.GetMethodID (class_ref, "setEntity", "(Lorg/apache/http/HttpEntity;)V");
				try {
					// A single JValue slot on the stack carries the argument, so the call needs no
					// heap allocation.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// This uses the same exact-type check as the getter, so a base call from a
					// subclass setter reaches HTTPMessage's Java setEntity and does not recurse.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEntity_Lorg_apache_http_HttpEntity_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_setEntity_Lorg_apache_http_HttpEntity_, __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for Java calls to getHeaderTags.
		/// </summary>
		static Delegate cb_getHeaderTags;
#pragma warning disable 0169
		static Delegate GetGetHeaderTagsHandler ()
		{
			if (cb_getHeaderTags == null)
				cb_getHeaderTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaderTags);
			return cb_getHeaderTags;
		}

		/// <summary>
		/// Returns the managed HeaderTags value to Java as a new local reference, so an override in
		/// a subclass also serves Java callers.
		/// </summary>
		static IntPtr n_GetHeaderTags (IntPtr jnienv, IntPtr native__this)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HeaderTags);
		}
#pragma warning restore 0169

		static IntPtr id_getHeaderTags;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='getHeaderTags' and count(parameter)=0]"
		public virtual unsafe Java.Util.IEnumeration HeaderTags {
			// A read-only property that calls Java getHeaderTags and wraps the returned
			// java.util.Enumeration as IEnumeration. There is no setter and no matching setter
			// handler.
			[Register ("getHeaderTags", "()Ljava/util/Enumeration;", "GetGetHeaderTagsHandler")]
			get {
				if (id_getHeaderTags == IntPtr.Zero)
					id_getHeaderTags = JNIEnv.GetMethodID (class_ref, "getHeaderTags", "()Ljava/util/Enumeration;");
				try {

					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Util.IEnumeration> (JNIEnv.CallObjectMethod (Handle, id_getHeaderTags), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Util.IEnumeration> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getHeaderTags), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for Java calls to GetStringBuffer. The Java method names in this class
		/// start with a capital letter, unlike getEntity.
		/// </summary>
		static Delegate cb_GetStringBuffer;
#pragma warning disable 0169
		static Delegate GetGetStringBufferHandler ()
		{
			if (cb_GetStringBuffer == null)
				cb_GetStringBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStringBuffer);
			return cb_GetStringBuffer;
		}

		/// <summary>
		/// NewString turns the managed result into a new Java string reference for the Java caller.
		/// </summary>
		static IntPtr n_GetStringBuffer (IntPtr jnienv, IntPtr native__this)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StringBuffer);
		}
#pragma warning restore 0169

		static Delegate cb_SetStringBuffer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStringBuffer_Ljava_lang_String_Handler ()
		{
			if (cb_SetStringBuffer_Ljava_lang_String_ == null)
				cb_SetStringBuffer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStringBuffer_Ljava_lang_String_);
			return cb_SetStringBuffer_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString uses DoNotTransfer because the Java caller still owns the string argument. The
		/// converted value is then assigned through the virtual setter.
		/// </summary>
		static void n_SetStringBuffer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StringBuffer = p0;
		}
#pragma warning restore 0169

		static IntPtr id_GetStringBuffer;
		static IntPtr id_SetStringBuffer_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='GetStringBuffer' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='SetStringBuffer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string StringBuffer {
			// Calls the Java method "GetStringBuffer" with signature "()Ljava/lang/String;", and
			// GetString releases the returned local reference.
			[Register ("GetStringBuffer", "()Ljava/lang/String;", "GetGetStringBufferHandler")]
			get {
				if (id_GetStringBuffer == IntPtr.Zero)
					id_GetStringBuffer = JNIEnv.GetMethodID (class_ref, "GetStringBuffer", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_GetStringBuffer), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetStringBuffer), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("SetStringBuffer", "(Ljava/lang/String;)V", "GetSetStringBuffer_Ljava_lang_String_Handler")]
			set {
				if (id_SetStringBuffer_Ljava_lang_String_ == IntPtr.Zero)
					id_SetStringBuffer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SetStringBuffer", "(Ljava/lang/String;)V");
				// The Java string is created before the try block, so the finally block can always
				// delete it, whether the call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_SetStringBuffer_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_SetStringBuffer_Ljava_lang_String_, __args);
				} finally {
					// Releases the argument string after the Java method has run. Deleting it
					// earlier would hand Java a dangling reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached delegate for Java calls to GetStringPacket.
		/// </summary>
		static Delegate cb_GetStringPacket;
#pragma warning disable 0169
		static Delegate GetGetStringPacketHandler ()
		{
			if (cb_GetStringPacket == null)
				cb_GetStringPacket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStringPacket);
			return cb_GetStringPacket;
		}

		static IntPtr n_GetStringPacket (IntPtr jnienv, IntPtr native__this)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			// The managed StringPacket value goes back to Java as a newly created string
			// reference.
			return JNIEnv.NewString (__this.StringPacket);
		}
#pragma warning restore 0169

		static IntPtr id_GetStringPacket;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='GetStringPacket' and count(parameter)=0]"
		public virtual unsafe string StringPacket {
			// A read-only property that calls Java "GetStringPacket". No setter exists, so a value
			// can only come from the Java side.
			[Register ("GetStringPacket", "()Ljava/lang/String;", "GetGetStringPacketHandler")]
			get {
				if (id_GetStringPacket == IntPtr.Zero)
					id_GetStringPacket = JNIEnv.GetMethodID (class_ref, "GetStringPacket", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_GetStringPacket), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetStringPacket), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached delegate for Java calls to AddTag with two String arguments.
		/// </summary>
		static Delegate cb_AddTag_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddTag_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_AddTag_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_AddTag_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTag_Ljava_lang_String_Ljava_lang_String_);
			return cb_AddTag_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings without taking ownership, then calls the virtual AddTag, so a
		/// managed override sees every call that Java makes.
		/// </summary>
		static void n_AddTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddTag (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_AddTag_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='AddTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("AddTag", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddTag_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddTag (string p0, string p1)
		{
			// Forwards both strings to the Java method AddTag(String, String).
			if (id_AddTag_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_AddTag_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "AddTag", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two JValue slots hold p0 and then p1, in the order the JNI signature expects.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_AddTag_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_AddTag_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both argument strings are released in finally, so they do not outlive the call
				// even if Java throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		/// <summary>
		/// Cached delegate for Java calls to GetBodyBuffer.
		/// </summary>
		static Delegate cb_GetBodyBuffer;
#pragma warning disable 0169
		static Delegate GetGetBodyBufferHandler ()
		{
			if (cb_GetBodyBuffer == null)
				cb_GetBodyBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBodyBuffer);
			return cb_GetBodyBuffer;
		}

		static IntPtr n_GetBodyBuffer (IntPtr jnienv, IntPtr native__this)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte array from the managed result, and Java returns that
			// array to its caller.
			return JNIEnv.NewArray (__this.GetBodyBuffer ());
		}
#pragma warning restore 0169

		static IntPtr id_GetBodyBuffer;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='GetBodyBuffer' and count(parameter)=0]"
		[Register ("GetBodyBuffer", "()[B", "GetGetBodyBufferHandler")]
		public virtual unsafe byte[] GetBodyBuffer ()
		{
			// Calls the Java method GetBodyBuffer, signature "()[B", and converts the returned
			// Java byte array to a managed byte[]. TransferLocalRef releases the returned
			// reference after the conversion.
			if (id_GetBodyBuffer == IntPtr.Zero)
				id_GetBodyBuffer = JNIEnv.GetMethodID (class_ref, "GetBodyBuffer", "()[B");
			try {

				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_GetBodyBuffer), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetBodyBuffer), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for Java calls to GetRawPacket.
		/// </summary>
		static Delegate cb_GetRawPacket;
#pragma warning disable 0169
		static Delegate GetGetRawPacketHandler ()
		{
			if (cb_GetRawPacket == null)
				cb_GetRawPacket = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawPacket);
			return cb_GetRawPacket;
		}

		static IntPtr n_GetRawPacket (IntPtr jnienv, IntPtr native__this)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed GetRawPacket result to Java as a new byte array reference.
			return JNIEnv.NewArray (__this.GetRawPacket ());
		}
#pragma warning restore 0169

		static IntPtr id_GetRawPacket;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='GetRawPacket' and count(parameter)=0]"
		[Register ("GetRawPacket", "()[B", "GetGetRawPacketHandler")]
		public virtual unsafe byte[] GetRawPacket ()
		{
			// Calls the Java method GetRawPacket in the same way as GetBodyBuffer, with its own
			// cached method ID.
			if (id_GetRawPacket == IntPtr.Zero)
				id_GetRawPacket = JNIEnv.GetMethodID (class_ref, "GetRawPacket", "()[B");
			try {

				if (GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_GetRawPacket), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetRawPacket), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for Java calls to GetTag.
		/// </summary>
		static Delegate cb_GetTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTag_Ljava_lang_String_Handler ()
		{
			if (cb_GetTag_Ljava_lang_String_ == null)
				cb_GetTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTag_Ljava_lang_String_);
			return cb_GetTag_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java key, calls the virtual GetTag, and returns the managed answer to Java
		/// as a new string reference.
		/// </summary>
		static IntPtr n_GetTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetTag (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_GetTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='GetTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetTag", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetTag_Ljava_lang_String_Handler")]
		public virtual unsafe string GetTag (string p0)
		{
			// Forwards p0 to the Java method GetTag(String) and returns its String result as a
			// managed string.
			if (id_GetTag_Ljava_lang_String_ == IntPtr.Zero)
				id_GetTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "GetTag", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The key string is released only after the returned string has been converted,
				// because the return statement inside try runs before finally.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Caches the ID of the static Java Parse(byte[]) method.
		/// </summary>
		static IntPtr id_Parse_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='Parse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("Parse", "([B)Lvelrevan/ILib/HTTPMessage;", "")]
		public static unsafe HTTPMessage Parse (byte[] p0)
		{
			// Parse is static in Java, so its ID comes from GetStaticMethodID. The empty connector
			// in its Register attribute means it has no n_ entry point and cannot be overridden.
			if (id_Parse_arrayB == IntPtr.Zero)
				id_Parse_arrayB = JNIEnv.GetStaticMethodID (class_ref, "Parse", "([B)Lvelrevan/ILib/HTTPMessage;");
			// NewArray builds a Java byte array that holds the contents of p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The call is made on class_ref, not on an instance. The returned Java object is
			// wrapped as HTTPMessage, and the wrapper takes ownership of the local reference.
			HTTPMessage __ret = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_Parse_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			// After the call, the Java array's contents are copied back into p0, so any change the
			// Java method made to the array shows up in the caller's array. With a null p0, both
			// the copy and the delete are skipped.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Caches the ID of the static overload Parse(byte[], int, int).
		/// </summary>
		static IntPtr id_Parse_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='Parse' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("Parse", "([BII)Lvelrevan/ILib/HTTPMessage;", "")]
		public static unsafe HTTPMessage Parse (byte[] p0, int p1, int p2)
		{
			if (id_Parse_arrayBII == IntPtr.Zero)
				id_Parse_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "Parse", "([BII)Lvelrevan/ILib/HTTPMessage;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// p1 and p2 are passed as Java ints in the second and third slots, after the array, in
			// the order that "([BII)" declares.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			HTTPMessage __ret = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_Parse_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
			// Copies the array contents back and then releases the local reference, exactly as the
			// one-argument Parse does.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
		/// <summary>
		/// Cached delegate for Java calls to RemoveTag.
		/// </summary>
		static Delegate cb_RemoveTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveTag_Ljava_lang_String_Handler ()
		{
			if (cb_RemoveTag_Ljava_lang_String_ == null)
				cb_RemoveTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveTag_Ljava_lang_String_);
			return cb_RemoveTag_Ljava_lang_String_;
		}

		static void n_RemoveTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java call onto the virtual RemoveTag, so a managed override receives the
			// converted key.
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTag (p0);
		}
#pragma warning restore 0169

		static IntPtr id_RemoveTag_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='RemoveTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("RemoveTag", "(Ljava/lang/String;)V", "GetRemoveTag_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveTag (string p0)
		{
			// Forwards p0 to the Java method RemoveTag(String), which has no return value.
			if (id_RemoveTag_Ljava_lang_String_ == IntPtr.Zero)
				id_RemoveTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "RemoveTag", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_RemoveTag_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_RemoveTag_Ljava_lang_String_, __args);
			} finally {
				// The key string is released in finally, whether or not the Java call succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Cached delegate for Java calls to SetBodyBuffer.
		/// </summary>
		static Delegate cb_SetBodyBuffer_arrayB;
#pragma warning disable 0169
		static Delegate GetSetBodyBuffer_arrayBHandler ()
		{
			if (cb_SetBodyBuffer_arrayB == null)
				cb_SetBodyBuffer_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBodyBuffer_arrayB);
			return cb_SetBodyBuffer_arrayB;
		}

		static void n_SetBodyBuffer_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java byte array argument into a managed byte[] without taking ownership
			// of the Java reference.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBodyBuffer (p0);
			// After the managed SetBodyBuffer runs, p0 is copied back into the Java array, so
			// changes the managed code made to the buffer reach the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_SetBodyBuffer_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='SetBodyBuffer' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("SetBodyBuffer", "([B)V", "GetSetBodyBuffer_arrayBHandler")]
		public virtual unsafe void SetBodyBuffer (byte[] p0)
		{
			// Passes p0 to the Java method SetBodyBuffer, signature "([B)V", as a newly built Java
			// array.
			if (id_SetBodyBuffer_arrayB == IntPtr.Zero)
				id_SetBodyBuffer_arrayB = JNIEnv.GetMethodID (class_ref, "SetBodyBuffer", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_SetBodyBuffer_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_SetBodyBuffer_arrayB, __args);
			} finally {
				// Runs in finally, so the copy back into p0 and the release of the array reference
				// both happen even if the Java call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Caches the ID of the static Java SizeToRead(byte[]), which returns an int.
		/// </summary>
		static IntPtr id_SizeToRead_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='SizeToRead' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("SizeToRead", "([B)I", "")]
		public static unsafe int SizeToRead (byte[] p0)
		{
			if (id_SizeToRead_arrayB == IntPtr.Zero)
				id_SizeToRead_arrayB = JNIEnv.GetStaticMethodID (class_ref, "SizeToRead", "([B)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallStaticIntMethod returns the Java int directly, so only the array argument needs
			// cleanup.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_SizeToRead_arrayB, __args);
			// The array is copied back into p0 before the local reference is released, in the same
			// order Parse uses.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Caches the ID of the static overload SizeToRead(byte[], int, int).
		/// </summary>
		static IntPtr id_SizeToRead_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='SizeToRead' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("SizeToRead", "([BII)I", "")]
		public static unsafe int SizeToRead (byte[] p0, int p1, int p2)
		{
			if (id_SizeToRead_arrayBII == IntPtr.Zero)
				id_SizeToRead_arrayBII = JNIEnv.GetStaticMethodID (class_ref, "SizeToRead", "([BII)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// p1 and p2 follow the array as Java ints, matching the "([BII)I" signature.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_SizeToRead_arrayBII, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}
		/// <summary>
		/// Cached delegate for Java calls to clone.
		/// </summary>
		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			HTTPMessage __this = Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Clone and returns the resulting wrapper's Java object to Java as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the ID of the Java method "clone", whose signature returns
		/// velrevan/ILib/HTTPMessage.
		/// </summary>
		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/class[@name='HTTPMessage']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Lvelrevan/ILib/HTTPMessage;", "GetCloneHandler")]
		protected override unsafe Java.Lang.Object Clone ()
		{
			// Overrides the protected Clone of Java.Lang.Object. The Java method returns an
			// HTTPMessage, so the result is wrapped as HTTPMessage even though the declared return
			// type is Java.Lang.Object.
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lvelrevan/ILib/HTTPMessage;");
			try {

				// Uses the same exact-type check as the other members, so a subclass that
				// overrides Clone and calls the base reaches HTTPMessage's Java clone without
				// recursing.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (JNIEnv.CallObjectMethod (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Velrevan.ILib.HTTPMessage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_clone), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
