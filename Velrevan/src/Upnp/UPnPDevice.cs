/*
 * Exposes a Java UPnP device class to C# through JNI: properties read and write the Java object's
 * fields, constructors create the Java object, and methods forward calls to the Java
 * implementation. Each field, method and constructor ID is looked up by name and JNI signature
 * against class_ref on first use and cached in a static, so later calls skip the lookup. Calls
 * made from C# pick virtual or nonvirtual Java dispatch by comparing the runtime type with
 * ThresholdType. Calls from Java into managed overrides arrive through the static n_ functions,
 * which the Get...Handler methods hand to the runtime as delegates. String and list references
 * created for arguments are deleted after each call, while returned references are handed over
 * with TransferLocalRef so the wrapper releases them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']"
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPDevice", DoNotGenerateAcw=true)]
	public partial class UPnPDevice : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='DeviceUDN']"
		[Register ("DeviceUDN")]
		public string DeviceUDN {
			// The field ID is resolved lazily. The first read or write looks it up on class_ref by
			// name and JNI type signature and stores it in id_DeviceUDN, where every instance
			// shares it. The getter and setter test the same static, so whichever runs first pays
			// for the lookup. If the name or signature does not match the Java field, the failure
			// appears at that first access rather than when the class is loaded.
			get {
				if (id_DeviceUDN == IntPtr.Zero)
					id_DeviceUDN = JNIEnv.GetFieldID (class_ref, "DeviceUDN", "Ljava/lang/String;");
				// GetObjectField returns a new local reference. Passing TransferLocalRef to
				// GetString hands that reference over, so it is released once the text has been
				// read into a .NET string, and repeated reads do not pile up local references.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_DeviceUDN);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_DeviceUDN == IntPtr.Zero)
					id_DeviceUDN = JNIEnv.GetFieldID (class_ref, "DeviceUDN", "Ljava/lang/String;");
				// The setter builds a fresh Java string, stores it in the field and then deletes
				// its own local reference. The field holds the string through its own reference,
				// so deleting the local one only frees a slot in the local reference table and
				// leaves the stored value in place.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_DeviceUDN, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Holds the cached field ID, where IntPtr.Zero means not yet looked up. A field ID stays
		/// valid while the class is loaded, so one lookup serves every instance and every later
		/// access.
		/// </summary>
		static IntPtr id_DeviceUDN;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='DeviceURN']"
		[Register ("DeviceURN")]
		public string DeviceURN {
			// Uses the same lazy lookup and local-reference handling as DeviceUDN, with its own
			// cache. Only the name string "DeviceURN" and the signature decide which Java field is
			// reached, so a mistyped string only shows up on the first access.
			get {
				if (id_DeviceURN == IntPtr.Zero)
					id_DeviceURN = JNIEnv.GetFieldID (class_ref, "DeviceURN", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_DeviceURN);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_DeviceURN == IntPtr.Zero)
					id_DeviceURN = JNIEnv.GetFieldID (class_ref, "DeviceURN", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_DeviceURN, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_DeviceURN;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='FriendlyName']"
		[Register ("FriendlyName")]
		public string FriendlyName {
			// The "Ljava/lang/String;" signature must match the Java field's declared type
			// exactly. A field declared with any other type is not found by this lookup, even when
			// the name matches.
			get {
				if (id_FriendlyName == IntPtr.Zero)
					id_FriendlyName = JNIEnv.GetFieldID (class_ref, "FriendlyName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_FriendlyName);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_FriendlyName == IntPtr.Zero)
					id_FriendlyName = JNIEnv.GetFieldID (class_ref, "FriendlyName", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_FriendlyName, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_FriendlyName;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='H']"
		[Register ("H")]
		protected global::Velrevan.ILib.FakeAsyncHttpClient H {
			// Wraps the returned reference with GetObject, which takes over the local reference
			// through TransferLocalRef and yields a FakeAsyncHttpClient wrapper. The class named
			// in the signature string and the type argument of GetObject have to change together.
			get {
				if (id_H == IntPtr.Zero)
					id_H = JNIEnv.GetFieldID (class_ref, "H", "Lvelrevan/ILib/FakeAsyncHttpClient;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_H);
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncHttpClient> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_H == IntPtr.Zero)
					id_H = JNIEnv.GetFieldID (class_ref, "H", "Lvelrevan/ILib/FakeAsyncHttpClient;");
				// ToLocalJniHandle produces a local reference to the wrapped Java object. After
				// SetField stores it, the local reference is deleted because the field now holds
				// its own reference to that object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_H, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_H;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='LocalHost']"
		[Register ("LocalHost")]
		public string LocalHost {
			// This is a plain string field like DeviceUDN: each get returns a new .NET string read
			// from Java, and each set allocates a new Java string for the field.
			get {
				if (id_LocalHost == IntPtr.Zero)
					id_LocalHost = JNIEnv.GetFieldID (class_ref, "LocalHost", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_LocalHost);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_LocalHost == IntPtr.Zero)
					id_LocalHost = JNIEnv.GetFieldID (class_ref, "LocalHost", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_LocalHost, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_LocalHost;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='LocationURL']"
		[Register ("LocationURL")]
		public string LocationURL {
			// Reading this property twice makes two JNI calls and returns two separate .NET
			// strings. Callers that read it in a loop can hold the value in a local instead.
			get {
				if (id_LocationURL == IntPtr.Zero)
					id_LocationURL = JNIEnv.GetFieldID (class_ref, "LocationURL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_LocationURL);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_LocationURL == IntPtr.Zero)
					id_LocationURL = JNIEnv.GetFieldID (class_ref, "LocationURL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_LocationURL, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_LocationURL;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='Manufacturer']"
		[Register ("Manufacturer")]
		public string Manufacturer {
			// Has its own cached ID, id_Manufacturer. That ID is separate from the one for
			// ManufacturerURL, even though the two names share a prefix.
			get {
				if (id_Manufacturer == IntPtr.Zero)
					id_Manufacturer = JNIEnv.GetFieldID (class_ref, "Manufacturer", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Manufacturer);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_Manufacturer == IntPtr.Zero)
					id_Manufacturer = JNIEnv.GetFieldID (class_ref, "Manufacturer", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_Manufacturer, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_Manufacturer;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='ManufacturerURL']"
		[Register ("ManufacturerURL")]
		public string ManufacturerURL {
			// Follows the same string pattern as the other description fields. Its setter writes
			// straight into the Java field, so no method on the Java side runs when the value
			// changes.
			get {
				if (id_ManufacturerURL == IntPtr.Zero)
					id_ManufacturerURL = JNIEnv.GetFieldID (class_ref, "ManufacturerURL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_ManufacturerURL);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_ManufacturerURL == IntPtr.Zero)
					id_ManufacturerURL = JNIEnv.GetFieldID (class_ref, "ManufacturerURL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_ManufacturerURL, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_ManufacturerURL;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='MaxAge']"
		[Register ("MaxAge")]
		protected int MaxAge {
			get {
				if (id_MaxAge == IntPtr.Zero)
					id_MaxAge = JNIEnv.GetFieldID (class_ref, "MaxAge", "I");
				return JNIEnv.GetIntField (Handle, id_MaxAge);
			}
			set {
				if (id_MaxAge == IntPtr.Zero)
					id_MaxAge = JNIEnv.GetFieldID (class_ref, "MaxAge", "I");
				// The int overload of SetField writes the value in place, with no Java object
				// allocated and no DeleteLocalRef needed.
				JNIEnv.SetField (Handle, id_MaxAge, value);
			}
		}
		static IntPtr id_MaxAge;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='ModelDescription']"
		[Register ("ModelDescription")]
		public string ModelDescription {
			// Follows the string pattern, with its own cached ID. Renaming the C# property leaves
			// the Java field it reaches unchanged, because the lookup uses the string
			// "ModelDescription".
			get {
				if (id_ModelDescription == IntPtr.Zero)
					id_ModelDescription = JNIEnv.GetFieldID (class_ref, "ModelDescription", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_ModelDescription);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_ModelDescription == IntPtr.Zero)
					id_ModelDescription = JNIEnv.GetFieldID (class_ref, "ModelDescription", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_ModelDescription, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_ModelDescription;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='ModelName']"
		[Register ("ModelName")]
		public string ModelName {
			// Every access goes through JNI. A value written here is visible to any Java code that
			// reads the ModelName field, because no copy is kept on the managed side.
			get {
				if (id_ModelName == IntPtr.Zero)
					id_ModelName = JNIEnv.GetFieldID (class_ref, "ModelName", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_ModelName);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_ModelName == IntPtr.Zero)
					id_ModelName = JNIEnv.GetFieldID (class_ref, "ModelName", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_ModelName, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_ModelName;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='ModelNumber']"
		[Register ("ModelNumber")]
		public string ModelNumber {
			// Holds a string field even though the name suggests a number. The signature is
			// "Ljava/lang/String;", so text is stored as given.
			get {
				if (id_ModelNumber == IntPtr.Zero)
					id_ModelNumber = JNIEnv.GetFieldID (class_ref, "ModelNumber", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_ModelNumber);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_ModelNumber == IntPtr.Zero)
					id_ModelNumber = JNIEnv.GetFieldID (class_ref, "ModelNumber", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_ModelNumber, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_ModelNumber;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='ModelURL']"
		[Register ("ModelURL")]
		public string ModelURL {
			// Follows the string pattern. Any conversion between this text and a URL type is left
			// to callers.
			get {
				if (id_ModelURL == IntPtr.Zero)
					id_ModelURL = JNIEnv.GetFieldID (class_ref, "ModelURL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_ModelURL);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_ModelURL == IntPtr.Zero)
					id_ModelURL = JNIEnv.GetFieldID (class_ref, "ModelURL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_ModelURL, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_ModelURL;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='Parent']"
		[Register ("Parent")]
		public global::Velrevan.Upnp.UPnPDevice Parent {
			// The field has the same Java type as this class. GetObject returns the managed
			// wrapper already registered for that Java object when one exists; otherwise it builds
			// one through the protected (IntPtr, JniHandleOwnership) constructor.
			get {
				if (id_Parent == IntPtr.Zero)
					id_Parent = JNIEnv.GetFieldID (class_ref, "Parent", "Lvelrevan/upnp/UPnPDevice;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Parent);
				return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_Parent == IntPtr.Zero)
					id_Parent = JNIEnv.GetFieldID (class_ref, "Parent", "Lvelrevan/upnp/UPnPDevice;");
				// Assigning a device writes its Java reference into the Java Parent field. The
				// managed object itself is not stored anywhere on the C# side.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_Parent, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_Parent;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='ParentCP']"
		[Register ("ParentCP")]
		protected global::Velrevan.Upnp.UPnPControlPoint ParentCP {
			// The signature names velrevan/upnp/UPnPControlPoint. It and the UPnPControlPoint type
			// argument of GetObject must stay in step.
			get {
				if (id_ParentCP == IntPtr.Zero)
					id_ParentCP = JNIEnv.GetFieldID (class_ref, "ParentCP", "Lvelrevan/upnp/UPnPControlPoint;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_ParentCP);
				return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPControlPoint> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_ParentCP == IntPtr.Zero)
					id_ParentCP = JNIEnv.GetFieldID (class_ref, "ParentCP", "Lvelrevan/upnp/UPnPControlPoint;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_ParentCP, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_ParentCP;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='SerialNumber']"
		[Register ("SerialNumber")]
		public string SerialNumber {
			// Follows the string pattern, with its own cached ID. Each read makes a JNI round trip
			// and returns a new .NET string.
			get {
				if (id_SerialNumber == IntPtr.Zero)
					id_SerialNumber = JNIEnv.GetFieldID (class_ref, "SerialNumber", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_SerialNumber);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_SerialNumber == IntPtr.Zero)
					id_SerialNumber = JNIEnv.GetFieldID (class_ref, "SerialNumber", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_SerialNumber, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_SerialNumber;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='WS']"
		[Register ("WS")]
		protected global::Velrevan.ILib.FakeAsyncHttpServer Ws {
			// The C# name Ws differs in case from the Java field WS. Only the string passed to
			// GetFieldID and the Register attribute decide which field is reached, so renaming the
			// property changes nothing on the Java side, while changing "WS" would.
			get {
				if (id_WS == IntPtr.Zero)
					id_WS = JNIEnv.GetFieldID (class_ref, "WS", "Lvelrevan/ILib/FakeAsyncHttpServer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_WS);
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncHttpServer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_WS == IntPtr.Zero)
					id_WS = JNIEnv.GetFieldID (class_ref, "WS", "Lvelrevan/ILib/FakeAsyncHttpServer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_WS, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_WS;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='customTagTable']"
		[Register ("customTagTable")]
		protected global::Java.Util.Hashtable CustomTagTable {
			// Returns the Java.Util.Hashtable wrapper rather than a .NET dictionary. Reads and
			// writes through the returned object therefore act on the same Java table that the
			// field holds.
			get {
				if (id_customTagTable == IntPtr.Zero)
					id_customTagTable = JNIEnv.GetFieldID (class_ref, "customTagTable", "Ljava/util/Hashtable;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_customTagTable);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_customTagTable == IntPtr.Zero)
					id_customTagTable = JNIEnv.GetFieldID (class_ref, "customTagTable", "Ljava/util/Hashtable;");
				// Assigning a table replaces the Java field's reference. Code that still holds the
				// previous wrapper keeps working on the old table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_customTagTable, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_customTagTable;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='embeddedDeviceList']"
		[Register ("embeddedDeviceList")]
		public global::System.Collections.IList EmbeddedDeviceList {
			// JavaList.FromJniHandle wraps the java.util.List as a non-generic IList. Element
			// reads and writes through the wrapper call into the Java list itself rather than a
			// snapshot.
			get {
				if (id_embeddedDeviceList == IntPtr.Zero)
					id_embeddedDeviceList = JNIEnv.GetFieldID (class_ref, "embeddedDeviceList", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_embeddedDeviceList);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_embeddedDeviceList == IntPtr.Zero)
					id_embeddedDeviceList = JNIEnv.GetFieldID (class_ref, "embeddedDeviceList", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle accepts any IList and yields a java.util.List
				// reference. That reference is stored in the field and its local reference is then
				// deleted.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_embeddedDeviceList, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_embeddedDeviceList;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='endpointTable']"
		[Register ("endpointTable")]
		protected global::Android.Util.SparseArray EndpointTable {
			// Exposes an Android SparseArray field, a map keyed by int. The field is wrapped like
			// the other object fields, so changes made through the returned wrapper reach the Java
			// array directly.
			get {
				if (id_endpointTable == IntPtr.Zero)
					id_endpointTable = JNIEnv.GetFieldID (class_ref, "endpointTable", "Landroid/util/SparseArray;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_endpointTable);
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_endpointTable == IntPtr.Zero)
					id_endpointTable = JNIEnv.GetFieldID (class_ref, "endpointTable", "Landroid/util/SparseArray;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_endpointTable, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_endpointTable;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='internalTimer']"
		[Register ("internalTimer")]
		protected global::Velrevan.ILib.SmartTimer InternalTimer {
			// Uses the SmartTimer class named in the signature. The wrapper's lifetime follows the
			// usual GetObject rules and is not tied to this device object.
			get {
				if (id_internalTimer == IntPtr.Zero)
					id_internalTimer = JNIEnv.GetFieldID (class_ref, "internalTimer", "Lvelrevan/ILib/SmartTimer;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_internalTimer);
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.SmartTimer> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_internalTimer == IntPtr.Zero)
					id_internalTimer = JNIEnv.GetFieldID (class_ref, "internalTimer", "Lvelrevan/ILib/SmartTimer;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_internalTimer, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_internalTimer;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='isDevice']"
		[Register ("isDevice")]
		protected bool IsDevice {
			// A boolean field uses signature Z. GetBooleanField and the bool overload of SetField
			// convert between jboolean and bool, and, like MaxAge, create no references.
			get {
				if (id_isDevice == IntPtr.Zero)
					id_isDevice = JNIEnv.GetFieldID (class_ref, "isDevice", "Z");
				return JNIEnv.GetBooleanField (Handle, id_isDevice);
			}
			set {
				if (id_isDevice == IntPtr.Zero)
					id_isDevice = JNIEnv.GetFieldID (class_ref, "isDevice", "Z");
				JNIEnv.SetField (Handle, id_isDevice, value);
			}
		}
		static IntPtr id_isDevice;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/field[@name='serviceList']"
		[Register ("serviceList")]
		public global::System.Collections.IList ServiceList {
			// Wrapped the same way as EmbeddedDeviceList. Because the field type is
			// java.util.List, any IList assigned here goes through JavaList.ToLocalJniHandle
			// before it is stored.
			get {
				if (id_serviceList == IntPtr.Zero)
					id_serviceList = JNIEnv.GetFieldID (class_ref, "serviceList", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_serviceList);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_serviceList == IntPtr.Zero)
					id_serviceList = JNIEnv.GetFieldID (class_ref, "serviceList", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_serviceList, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		static IntPtr id_serviceList;

		/// <summary>
		/// Cached global reference to the Java class, filled in by FindClass on first use of
		/// class_ref and reused afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in this class resolves against this class
		/// reference. The new modifier hides the base member, so lookups use this Java class and
		/// not the base class's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/upnp/UPnPDevice", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class used for nonvirtual calls in the method wrappers below, so a
		/// derived class calling base lands in UPnPDevice's own Java code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The wrappers compare GetType() with this type. When they are equal the object is a plain
		/// UPnPDevice and a normal virtual Java call is made; any derived managed type takes the
		/// nonvirtual path instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (UPnPDevice); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, such as one
		/// returned for Parent or RootDevice. No new Java object is created, and transfer states
		/// whether the wrapper takes over the given reference.
		/// </summary>
		protected UPnPDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the constructor's method ID for the exact-type path below. It is filled on the
		/// first construction of a plain UPnPDevice.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/constructor[@name='UPnPDevice' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe UPnPDevice (string p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime creates this managed object for a Java-side
			// construction. The early return keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// All three strings are converted before the branch is chosen, so both branches below
			// must delete all three local references before returning.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// For a managed subclass, CreateInstance builds an object of the subclass's own Java
			// type, so that Java calls on it can reach the managed overrides. For example, new
			// UPnPDevice(a, b, c) skips this branch and uses NewObject, while a derived class
			// passing the same three strings lands here.
			if (GetType () != typeof (UPnPDevice)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				// The argument strings are released only after the Java constructor has returned,
				// because that constructor reads them during the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			// "<init>" together with the three-String signature selects this overload among the
			// Java constructors, and the resulting ID is cached like the field IDs.
			if (id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// SetHandle takes over the new local reference and binds this wrapper to the Java
			// object. From here on, Handle is what every property and method in this class uses.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Holds this constructor's own cached ID. Its signature differs from the other
		/// constructors, so it cannot reuse their IDs.
		/// </summary>
		static IntPtr id_ctor_Lvelrevan_upnp_UPnPDevice_Lvelrevan_ILib_ILibXMLNode_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncHttpClient_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/constructor[@name='UPnPDevice' and count(parameter)=4 and parameter[1][@type='velrevan.upnp.UPnPDevice'] and parameter[2][@type='velrevan.ILib.ILibXMLNode'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='velrevan.ILib.FakeAsyncHttpClient']]"
		[Register (".ctor", "(Lvelrevan/upnp/UPnPDevice;Lvelrevan/ILib/ILibXMLNode;Ljava/lang/String;Lvelrevan/ILib/FakeAsyncHttpClient;)V", "")]
		protected unsafe UPnPDevice (global::Velrevan.Upnp.UPnPDevice p0, global::Velrevan.ILib.ILibXMLNode p1, string p2, global::Velrevan.ILib.FakeAsyncHttpClient p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This is the same activation check as in the public constructor: an existing Handle
			// means the Java object is already built.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs conversion. The UPnPDevice, ILibXMLNode and
			// FakeAsyncHttpClient arguments go through JValue using their existing handles, so
			// native_p2 is the only local reference deleted afterwards.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// When called for a derived type, this branch creates the subclass's Java object, and
			// the argument order must follow the signature string exactly.
			if (GetType () != typeof (UPnPDevice)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Lvelrevan/upnp/UPnPDevice;Lvelrevan/ILib/ILibXMLNode;Ljava/lang/String;Lvelrevan/ILib/FakeAsyncHttpClient;)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			if (id_ctor_Lvelrevan_upnp_UPnPDevice_Lvelrevan_ILib_ILibXMLNode_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncHttpClient_ == IntPtr.Zero)
				id_ctor_Lvelrevan_upnp_UPnPDevice_Lvelrevan_ILib_ILibXMLNode_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncHttpClient_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelrevan/upnp/UPnPDevice;Lvelrevan/ILib/ILibXMLNode;Ljava/lang/String;Lvelrevan/ILib/FakeAsyncHttpClient;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Lvelrevan_upnp_UPnPDevice_Lvelrevan_ILib_ILibXMLNode_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncHttpClient_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			// This is the only cleanup on the exact-type path; the three object arguments were
			// never given new references.
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncHttpClient_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/constructor[@name='UPnPDevice' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='velrevan.ILib.FakeAsyncHttpClient']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lvelrevan/ILib/FakeAsyncHttpClient;)V", "")]
		protected unsafe UPnPDevice (string p0, string p1, global::Velrevan.ILib.FakeAsyncHttpClient p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This early return has the same activation rule as the other constructors and leaves
			// any existing Java object in place.
			if (Handle != IntPtr.Zero)
				return;

			// Two strings are converted and one object is passed by its handle, so each path below
			// deletes both strings and nothing else.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () != typeof (UPnPDevice)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Lvelrevan/ILib/FakeAsyncHttpClient;)V", new JValue (native_p0), new JValue (native_p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// This constructor shares class_ref with the other constructors but needs its own
			// cached ID, because its signature ends in FakeAsyncHttpClient rather than String.
			if (id_ctor_Ljava_lang_String_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncHttpClient_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncHttpClient_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Lvelrevan/ILib/FakeAsyncHttpClient;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Lvelrevan_ILib_FakeAsyncHttpClient_, new JValue (native_p0), new JValue (native_p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the marshalling delegate for calls from Java into a managed override.
		/// </summary>
		static Delegate cb_GetCallerAddress;
#pragma warning restore 0169
		/// <summary>
		/// The Register attribute on CallerAddress names this method as the callback source. It
		/// builds the delegate once, wrapping n_GetCallerAddress with JNINativeWrapper so that a
		/// managed exception is passed back to Java rather than crossing the native boundary
		/// unhandled.
		/// </summary>
		static Delegate GetGetCallerAddressHandler ()
		{
			if (cb_GetCallerAddress == null)
				cb_GetCallerAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallerAddress);
			return cb_GetCallerAddress;
		}

		/// <summary>
		/// This is the entry point from Java. native__this is looked up with DoNotTransfer because
		/// that reference belongs to the Java caller's frame. Reading the virtual CallerAddress
		/// lets a managed override supply the value, which is returned as a new local reference for
		/// Java.
		/// </summary>
		static IntPtr n_GetCallerAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CallerAddress);
		}

		/// <summary>
		/// Caches the method ID; like a field ID, it stays valid while the class is loaded and is
		/// shared by every instance.
		/// </summary>
		static IntPtr id_GetCallerAddress;
		/// <summary>
		/// This read-only property maps to the Java method GetCallerAddress. Overriding it in a
		/// derived class changes what Java receives when it calls that method on the derived
		/// object.
		/// </summary>
		public unsafe virtual global::Java.Net.InetAddress CallerAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetCallerAddress' and count(parameter)=0]"
			[Register ("GetCallerAddress", "()Ljava/net/InetAddress;", "GetGetCallerAddressHandler")]
			get {
				if (id_GetCallerAddress == IntPtr.Zero)
					id_GetCallerAddress = JNIEnv.GetMethodID (class_ref, "GetCallerAddress", "()Ljava/net/InetAddress;");

				// The dispatch rule works as follows. For a plain UPnPDevice, GetType() equals
				// ThresholdType and CallObjectMethod dispatches virtually in Java. For a derived
				// type whose override calls base.CallerAddress, the nonvirtual call runs
				// UPnPDevice's Java method, because a virtual call would route back into the
				// override and recurse.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod  (Handle, id_GetCallerAddress), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetCallerAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The static field also keeps the delegate reachable, so it is not collected while Java
		/// still holds the function pointer built from it.
		/// </summary>
		static Delegate cb_GetCallerPort;
#pragma warning restore 0169
		/// <summary>
		/// The delegate is created on first request and reused on later ones. Without the null
		/// check, each registration would create a new wrapper.
		/// </summary>
		static Delegate GetGetCallerPortHandler ()
		{
			if (cb_GetCallerPort == null)
				cb_GetCallerPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCallerPort);
			return cb_GetCallerPort;
		}

		/// <summary>
		/// An int result needs no conversion or reference handling. The value read from the managed
		/// property is passed straight back to Java.
		/// </summary>
		static int n_GetCallerPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CallerPort;
		}

		static IntPtr id_GetCallerPort;
		public unsafe virtual int CallerPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetCallerPort' and count(parameter)=0]"
			[Register ("GetCallerPort", "()I", "GetGetCallerPortHandler")]
			get {
				// This is the same lazy ID lookup as the other methods, under the Java name
				// GetCallerPort with signature ()I, which takes no arguments and returns an int.
				if (id_GetCallerPort == IntPtr.Zero)
					id_GetCallerPort = JNIEnv.GetMethodID (class_ref, "GetCallerPort", "()I");

				// The result is a primitive, so the value from CallIntMethod or
				// CallNonvirtualIntMethod is returned as is, with no GetObject wrapping.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetCallerPort);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_GetCallerPort);
			}
		}

#pragma warning disable 0169
		static Delegate cb_GetLocalPort;
#pragma warning restore 0169
		/// <summary>
		/// Wraps n_GetLocalPort with the Func&lt;IntPtr, IntPtr, int&gt; shape. That shape has to
		/// match the native function's parameters and int return, or delegate creation fails.
		/// </summary>
		static Delegate GetGetLocalPortHandler ()
		{
			if (cb_GetLocalPort == null)
				cb_GetLocalPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocalPort);
			return cb_GetLocalPort;
		}

		/// <summary>
		/// Called by Java only for a derived managed type that overrides LocalPort. It returns the
		/// override's value unchanged.
		/// </summary>
		static int n_GetLocalPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocalPort;
		}

		static IntPtr id_GetLocalPort;
		public unsafe virtual int LocalPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetLocalPort' and count(parameter)=0]"
			[Register ("GetLocalPort", "()I", "GetGetLocalPortHandler")]
			get {
				// The choice between virtual and nonvirtual calls is the same as for CallerPort,
				// with a separate cached ID for GetLocalPort.
				if (id_GetLocalPort == IntPtr.Zero)
					id_GetLocalPort = JNIEnv.GetMethodID (class_ref, "GetLocalPort", "()I");

				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetLocalPort);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_GetLocalPort);
			}
		}

#pragma warning disable 0169
		static Delegate cb_GetReceiverAddress;
#pragma warning restore 0169
		/// <summary>
		/// Builds the callback delegate for ReceiverAddress once and keeps it in
		/// cb_GetReceiverAddress for later registrations.
		/// </summary>
		static Delegate GetGetReceiverAddressHandler ()
		{
			if (cb_GetReceiverAddress == null)
				cb_GetReceiverAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceiverAddress);
			return cb_GetReceiverAddress;
		}

		static IntPtr n_GetReceiverAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed InetAddress into a local reference for Java. Java
			// releases that local reference when the native method returns.
			return JNIEnv.ToLocalJniHandle (__this.ReceiverAddress);
		}

		static IntPtr id_GetReceiverAddress;
		public unsafe virtual global::Java.Net.InetAddress ReceiverAddress {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetReceiverAddress' and count(parameter)=0]"
			[Register ("GetReceiverAddress", "()Ljava/net/InetAddress;", "GetGetReceiverAddressHandler")]
			get {
				if (id_GetReceiverAddress == IntPtr.Zero)
					id_GetReceiverAddress = JNIEnv.GetMethodID (class_ref, "GetReceiverAddress", "()Ljava/net/InetAddress;");

				// The Java result is wrapped with TransferLocalRef, so the returned InetAddress
				// wrapper owns the reference and the caller has nothing to release.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallObjectMethod  (Handle, id_GetReceiverAddress), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetReceiverAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_GetReceiverPort;
#pragma warning restore 0169
		static Delegate GetGetReceiverPortHandler ()
		{
			if (cb_GetReceiverPort == null)
				cb_GetReceiverPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReceiverPort);
			return cb_GetReceiverPort;
		}

		/// <summary>
		/// Follows the same pattern as n_GetCallerPort: the int from the managed property goes
		/// straight back to Java.
		/// </summary>
		static int n_GetReceiverPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReceiverPort;
		}

		static IntPtr id_GetReceiverPort;
		public unsafe virtual int ReceiverPort {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetReceiverPort' and count(parameter)=0]"
			[Register ("GetReceiverPort", "()I", "GetGetReceiverPortHandler")]
			get {
				if (id_GetReceiverPort == IntPtr.Zero)
					id_GetReceiverPort = JNIEnv.GetMethodID (class_ref, "GetReceiverPort", "()I");

				// Dispatches with the int-returning JNI calls. A derived type reaches UPnPDevice's
				// Java GetReceiverPort through ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetReceiverPort);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_GetReceiverPort);
			}
		}

#pragma warning disable 0169
		static Delegate cb_GetRootDevice;
#pragma warning restore 0169
		static Delegate GetGetRootDeviceHandler ()
		{
			if (cb_GetRootDevice == null)
				cb_GetRootDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRootDevice);
			return cb_GetRootDevice;
		}

		/// <summary>
		/// Returns the managed RootDevice as a local reference. If an override returns null, Java
		/// receives whatever ToLocalJniHandle produces for null.
		/// </summary>
		static IntPtr n_GetRootDevice (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RootDevice);
		}

		static IntPtr id_GetRootDevice;
		public unsafe virtual global::Velrevan.Upnp.UPnPDevice RootDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetRootDevice' and count(parameter)=0]"
			[Register ("GetRootDevice", "()Lvelrevan/upnp/UPnPDevice;", "GetGetRootDeviceHandler")]
			get {
				if (id_GetRootDevice == IntPtr.Zero)
					id_GetRootDevice = JNIEnv.GetMethodID (class_ref, "GetRootDevice", "()Lvelrevan/upnp/UPnPDevice;");

				// GetObject reuses the managed wrapper already registered for the returned Java
				// object. When the Java method returns this same object, the call yields this
				// wrapper rather than a new one.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (JNIEnv.CallObjectMethod  (Handle, id_GetRootDevice), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetRootDevice), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_GetWebServer;
#pragma warning restore 0169
		static Delegate GetGetWebServerHandler ()
		{
			if (cb_GetWebServer == null)
				cb_GetWebServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebServer);
			return cb_GetWebServer;
		}

		static IntPtr n_GetWebServer (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the managed FakeAsyncHttpServer from WebServer back to Java as a local
			// reference.
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WebServer);
		}

		static IntPtr id_GetWebServer;
		public unsafe virtual global::Velrevan.ILib.FakeAsyncHttpServer WebServer {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetWebServer' and count(parameter)=0]"
			[Register ("GetWebServer", "()Lvelrevan/ILib/FakeAsyncHttpServer;", "GetGetWebServerHandler")]
			get {
				if (id_GetWebServer == IntPtr.Zero)
					id_GetWebServer = JNIEnv.GetMethodID (class_ref, "GetWebServer", "()Lvelrevan/ILib/FakeAsyncHttpServer;");

				// Unlike the Ws property, which reads the WS field directly, this calls the Java
				// method GetWebServer. A Java or managed override of that method can therefore
				// return something other than the field.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncHttpServer> (JNIEnv.CallObjectMethod  (Handle, id_GetWebServer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.FakeAsyncHttpServer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetWebServer), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate cb_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetAddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument strings are read with DoNotTransfer because those references belong to the
		/// Java caller. Each one is read into a .NET string before the virtual AddCustomTag runs.
		/// </summary>
		static void n_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddCustomTag (p0, p1, p2);
		}

		static IntPtr id_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='AddCustomTag' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("AddCustomTag", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCustomTag (string p0, string p1, string p2)
		{
			// The method ID is resolved before any string is created. If the lookup throws, no
			// local string references have been made yet.
			if (id_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "AddCustomTag", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The three strings go in the order given by the signature; swapping arguments would
			// still compile but reorder them for Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_AddCustomTag_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			// Deletes the local strings once the Java call has returned; the Java side has
			// finished reading them by then.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

#pragma warning disable 0169
		static Delegate cb_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_;
#pragma warning restore 0169
		static Delegate GetAddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_Handler ()
		{
			if (cb_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_ == null)
				cb_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_);
			return cb_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_;
		}

		/// <summary>
		/// p0 is looked up as a UPnPDevice wrapper without taking the caller's reference, then
		/// passed to the virtual method so a managed override receives a typed object.
		/// </summary>
		static void n_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.UPnPDevice p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddEmbeddedDevice (p0);
		}

		static IntPtr id_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='AddEmbeddedDevice' and count(parameter)=1 and parameter[1][@type='velrevan.upnp.UPnPDevice']]"
		[Register ("AddEmbeddedDevice", "(Lvelrevan/upnp/UPnPDevice;)V", "GetAddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_Handler")]
		public virtual unsafe void AddEmbeddedDevice (global::Velrevan.Upnp.UPnPDevice p0)
		{
			if (id_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_ == IntPtr.Zero)
				id_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_ = JNIEnv.GetMethodID (class_ref, "AddEmbeddedDevice", "(Lvelrevan/upnp/UPnPDevice;)V");
			// p0 goes over as its existing handle inside JValue. No local reference is made, so
			// none is deleted afterwards.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_AddEmbeddedDevice_Lvelrevan_upnp_UPnPDevice_, new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_AddService_Lvelrevan_upnp_UPnPService_;
#pragma warning restore 0169
		static Delegate GetAddService_Lvelrevan_upnp_UPnPService_Handler ()
		{
			if (cb_AddService_Lvelrevan_upnp_UPnPService_ == null)
				cb_AddService_Lvelrevan_upnp_UPnPService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddService_Lvelrevan_upnp_UPnPService_);
			return cb_AddService_Lvelrevan_upnp_UPnPService_;
		}

		/// <summary>
		/// The service argument arrives as a Java reference and is wrapped as UPnPService with
		/// DoNotTransfer before the managed override is called.
		/// </summary>
		static void n_AddService_Lvelrevan_upnp_UPnPService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			global::Velrevan.Upnp.UPnPService p0 = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddService (p0);
		}

		static IntPtr id_AddService_Lvelrevan_upnp_UPnPService_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='AddService' and count(parameter)=1 and parameter[1][@type='velrevan.upnp.UPnPService']]"
		[Register ("AddService", "(Lvelrevan/upnp/UPnPService;)V", "GetAddService_Lvelrevan_upnp_UPnPService_Handler")]
		public virtual unsafe void AddService (global::Velrevan.Upnp.UPnPService p0)
		{
			if (id_AddService_Lvelrevan_upnp_UPnPService_ == IntPtr.Zero)
				id_AddService_Lvelrevan_upnp_UPnPService_ = JNIEnv.GetMethodID (class_ref, "AddService", "(Lvelrevan/upnp/UPnPService;)V");
			// Follows the same rules as AddEmbeddedDevice: the object is passed by its handle and
			// the call returns nothing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_AddService_Lvelrevan_upnp_UPnPService_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_AddService_Lvelrevan_upnp_UPnPService_, new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_GenerateDDD;
#pragma warning restore 0169
		static Delegate GetGenerateDDDHandler ()
		{
			if (cb_GenerateDDD == null)
				cb_GenerateDDD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateDDD);
			return cb_GenerateDDD;
		}

		/// <summary>
		/// The managed result string becomes a new Java string through NewString, and returning
		/// that local reference makes it the Java method's result.
		/// </summary>
		static IntPtr n_GenerateDDD (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GenerateDDD ());
		}

		static IntPtr id_GenerateDDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GenerateDDD' and count(parameter)=0]"
		[Register ("GenerateDDD", "()Ljava/lang/String;", "GetGenerateDDDHandler")]
		protected virtual unsafe string GenerateDDD ()
		{
			// This method is protected and virtual. A derived managed class can replace the string
			// Java gets from GenerateDDD, because a Java call on such an object comes through
			// n_GenerateDDD to the override.
			if (id_GenerateDDD == IntPtr.Zero)
				id_GenerateDDD = JNIEnv.GetMethodID (class_ref, "GenerateDDD", "()Ljava/lang/String;");
			// GetString with TransferLocalRef converts the Java result and releases its local
			// reference in one step.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GenerateDDD), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GenerateDDD), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_GenerateDDD_Device;
#pragma warning restore 0169
		static Delegate GetGenerateDDD_DeviceHandler ()
		{
			if (cb_GenerateDDD_Device == null)
				cb_GenerateDDD_Device = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateDDD_Device);
			return cb_GenerateDDD_Device;
		}

		/// <summary>
		/// This is separate from n_GenerateDDD, with its own delegate and handler. A managed
		/// override of one method does not answer Java calls to the other.
		/// </summary>
		static IntPtr n_GenerateDDD_Device (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GenerateDDD_Device ());
		}

		static IntPtr id_GenerateDDD_Device;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GenerateDDD_Device' and count(parameter)=0]"
		[Register ("GenerateDDD_Device", "()Ljava/lang/String;", "GetGenerateDDD_DeviceHandler")]
		protected virtual unsafe string GenerateDDD_Device ()
		{
			// GenerateDDD_Device is a distinct Java method with the same ()Ljava/lang/String;
			// signature, so it needs its own name in the lookup and its own cached ID.
			if (id_GenerateDDD_Device == IntPtr.Zero)
				id_GenerateDDD_Device = JNIEnv.GetMethodID (class_ref, "GenerateDDD_Device", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GenerateDDD_Device), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GenerateDDD_Device), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate cb_GetCustomTag_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetCustomTag_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_GetCustomTag_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_GetCustomTag_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCustomTag_Ljava_lang_String_Ljava_lang_String_);
			return cb_GetCustomTag_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both key strings are read with DoNotTransfer. The managed result is then turned into a
		/// new Java string that is returned to the caller.
		/// </summary>
		static IntPtr n_GetCustomTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetCustomTag (p0, p1));
			return __ret;
		}

		static IntPtr id_GetCustomTag_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetCustomTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("GetCustomTag", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetCustomTag_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string GetCustomTag (string p0, string p1)
		{
			if (id_GetCustomTag_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_GetCustomTag_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "GetCustomTag", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// Both strings are created after the ID lookup, and both are deleted only after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The result is held in __ret so that the argument strings can be deleted after the
			// call and before the method returns.
			string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_GetCustomTag_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetCustomTag_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_GetCustomTags_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetCustomTags_Ljava_lang_String_Handler ()
		{
			if (cb_GetCustomTags_Ljava_lang_String_ == null)
				cb_GetCustomTags_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCustomTags_Ljava_lang_String_);
			return cb_GetCustomTags_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed Attributes result is converted with ToLocalJniHandle, so Java receives a
		/// reference to the same underlying Java object.
		/// </summary>
		static IntPtr n_GetCustomTags_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCustomTags (p0));
			return __ret;
		}

		static IntPtr id_GetCustomTags_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetCustomTags' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetCustomTags", "(Ljava/lang/String;)Ljava/util/jar/Attributes;", "GetGetCustomTags_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Util.Jar.Attributes GetCustomTags (string p0)
		{
			if (id_GetCustomTags_Ljava_lang_String_ == IntPtr.Zero)
				id_GetCustomTags_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "GetCustomTags", "(Ljava/lang/String;)Ljava/util/jar/Attributes;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Java.Util.Jar.Attributes __ret;
			// The Java result is a java.util.jar.Attributes. GetObject wraps it and takes over its
			// local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Util.Jar.Attributes> (JNIEnv.CallObjectMethod  (Handle, id_GetCustomTags_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Util.Jar.Attributes> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetCustomTags_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_GetDevice_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetDevice_Ljava_lang_String_Handler ()
		{
			if (cb_GetDevice_Ljava_lang_String_ == null)
				cb_GetDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDevice_Ljava_lang_String_);
			return cb_GetDevice_Ljava_lang_String_;
		}

		static IntPtr n_GetDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList<UPnPDevice>.ToLocalJniHandle converts the IList returned by a managed
			// override into a java.util.List reference for Java.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPDevice>.ToLocalJniHandle (__this.GetDevice (p0));
			return __ret;
		}

		static IntPtr id_GetDevice_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetDevice", "(Ljava/lang/String;)Ljava/util/List;", "GetGetDevice_Ljava_lang_String_Handler")]
		[return: global::Android.Runtime.GenericEnumerable (typeof (UPnPDevice))]
		public virtual unsafe global::System.Collections.Generic.IList<global::Velrevan.Upnp.UPnPDevice> GetDevice (string p0)
		{
			// This overload takes one string and returns a list. It differs from the protected
			// two-argument GetDevice only in its JNI signature, which is why each has its own ID,
			// delegate and handler names.
			if (id_GetDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_GetDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "GetDevice", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Velrevan.Upnp.UPnPDevice> __ret;
			// The returned java.util.List is wrapped as JavaList<UPnPDevice>, which takes over its
			// local reference and presents its elements as UPnPDevice.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPDevice>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPDevice>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetDevice_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_GetDevice_Ljava_lang_String_Ljava_util_List_;
#pragma warning restore 0169
		static Delegate GetGetDevice_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_GetDevice_Ljava_lang_String_Ljava_util_List_ == null)
				cb_GetDevice_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDevice_Ljava_lang_String_Ljava_util_List_);
			return cb_GetDevice_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// The list argument is wrapped with DoNotTransfer, so the managed override works on the
		/// caller's Java list without owning the reference. Nothing is returned because the Java
		/// method is void.
		/// </summary>
		static void n_GetDevice_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Velrevan.Upnp.UPnPDevice> p1 = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPDevice>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDevice (p0, p1);
		}

		static IntPtr id_GetDevice_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetDevice' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;velrevan.upnp.UPnPDevice&gt;']]"
		[Register ("GetDevice", "(Ljava/lang/String;Ljava/util/List;)V", "GetGetDevice_Ljava_lang_String_Ljava_util_List_Handler")]
		protected virtual unsafe void GetDevice (string p0, global::System.Collections.Generic.IList<global::Velrevan.Upnp.UPnPDevice> p1)
		{
			if (id_GetDevice_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_GetDevice_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "GetDevice", "(Ljava/lang/String;Ljava/util/List;)V");
			// The string and the list are both converted to local references before the call, and
			// both are deleted afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPDevice>.ToLocalJniHandle (p1);
			// Uses the same dispatch as the other void methods. Because this method is protected,
			// a derived class calling base reaches the Java method through the nonvirtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_GetDevice_Ljava_lang_String_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_GetDevice_Ljava_lang_String_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		static Delegate cb_GetService_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetService_Ljava_lang_String_Handler ()
		{
			if (cb_GetService_Ljava_lang_String_ == null)
				cb_GetService_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetService_Ljava_lang_String_);
			return cb_GetService_Ljava_lang_String_;
		}

		static IntPtr n_GetService_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList<UPnPService> into a java.util.List reference that is
			// returned to Java.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPService>.ToLocalJniHandle (__this.GetService (p0));
			return __ret;
		}

		static IntPtr id_GetService_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetService", "(Ljava/lang/String;)Ljava/util/List;", "GetGetService_Ljava_lang_String_Handler")]
		[return: global::Android.Runtime.GenericEnumerable (typeof (UPnPService))]
		public virtual unsafe global::System.Collections.Generic.IList<global::Velrevan.Upnp.UPnPService> GetService (string p0)
		{
			// This returns a list of services for one string argument. By contrast, GetServiceByID
			// returns a single UPnPService.
			if (id_GetService_Ljava_lang_String_ == IntPtr.Zero)
				id_GetService_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "GetService", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Velrevan.Upnp.UPnPService> __ret;
			// The list wrapper takes over the returned local reference, and the argument string is
			// deleted separately afterwards.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPService>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_GetService_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList<global::Velrevan.Upnp.UPnPService>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetService_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_GetServiceByID_Ljava_lang_String_;
#pragma warning restore 0169
		static Delegate GetGetServiceByID_Ljava_lang_String_Handler ()
		{
			if (cb_GetServiceByID_Ljava_lang_String_ == null)
				cb_GetServiceByID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServiceByID_Ljava_lang_String_);
			return cb_GetServiceByID_Ljava_lang_String_;
		}

		static IntPtr n_GetServiceByID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed UPnPService as a local reference for Java. The native method's
			// frame releases that reference when it returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetServiceByID (p0));
			return __ret;
		}

		static IntPtr id_GetServiceByID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='GetServiceByID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetServiceByID", "(Ljava/lang/String;)Lvelrevan/upnp/UPnPService;", "GetGetServiceByID_Ljava_lang_String_Handler")]
		public virtual unsafe global::Velrevan.Upnp.UPnPService GetServiceByID (string p0)
		{
			if (id_GetServiceByID_Ljava_lang_String_ == IntPtr.Zero)
				id_GetServiceByID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "GetServiceByID", "(Ljava/lang/String;)Lvelrevan/upnp/UPnPService;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Velrevan.Upnp.UPnPService __ret;
			// GetObject takes over the returned local reference and yields a UPnPService wrapper,
			// reusing one if that Java object already has a managed wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (JNIEnv.CallObjectMethod  (Handle, id_GetServiceByID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_GetServiceByID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate cb_StartServer_II;
#pragma warning restore 0169
		static Delegate GetStartServer_IIHandler ()
		{
			if (cb_StartServer_II == null)
				cb_StartServer_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_StartServer_II);
			return cb_StartServer_II;
		}

		/// <summary>
		/// Both int arguments arrive as plain values from Java and need no conversion before the
		/// virtual StartServer is called.
		/// </summary>
		static void n_StartServer_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartServer (p0, p1);
		}

		static IntPtr id_StartServer_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='StartServer' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("StartServer", "(II)V", "GetStartServer_IIHandler")]
		public virtual unsafe void StartServer (int p0, int p1)
		{
			if (id_StartServer_II == IntPtr.Zero)
				id_StartServer_II = JNIEnv.GetMethodID (class_ref, "StartServer", "(II)V");
			// The two ints are put into JValue in the order p0 then p1, matching the (II)
			// signature. Swapping them would still compile but would pass them to Java in the
			// wrong positions.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_StartServer_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_StartServer_II, new JValue (p0), new JValue (p1));
		}

#pragma warning disable 0169
		static Delegate cb_StopServer;
#pragma warning restore 0169
		static Delegate GetStopServerHandler ()
		{
			if (cb_StopServer == null)
				cb_StopServer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopServer);
			return cb_StopServer;
		}

		/// <summary>
		/// Takes no arguments and returns nothing. It only resolves the wrapper and calls the
		/// managed StopServer.
		/// </summary>
		static void n_StopServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Velrevan.Upnp.UPnPDevice __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPDevice> (native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopServer ();
		}

		static IntPtr id_StopServer;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPDevice']/method[@name='StopServer' and count(parameter)=0]"
		[Register ("StopServer", "()V", "GetStopServerHandler")]
		public virtual unsafe void StopServer ()
		{
			if (id_StopServer == IntPtr.Zero)
				id_StopServer = JNIEnv.GetMethodID (class_ref, "StopServer", "()V");
			// This is the simplest case of the dispatch rule. A derived class that overrides
			// StopServer and calls base.StopServer() reaches UPnPDevice's Java StopServer through
			// the nonvirtual call here.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_StopServer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_StopServer);
		}

	}
}
