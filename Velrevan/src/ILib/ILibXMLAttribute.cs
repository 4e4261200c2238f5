/*
 * Wraps a Java velrevan/ILib/ILibXMLAttribute object so managed code can read and write its public
 * fields through JNI. Each property looks up its JNI field ID on first use, keeps it in a static
 * slot, and then reads or writes that field on the Java instance behind Handle. String and object
 * values cross the boundary as local references that are released after each access, while int
 * fields are copied by value. Attributes link to each other through Next and to their owning
 * ILibXMLNode through Parent, so a chain can be walked from managed code one property read at a
 * time.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']"
	[global::Android.Runtime.Register ("velrevan/ILib/ILibXMLAttribute", DoNotGenerateAcw=true)]
	public class ILibXMLAttribute : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle, which FindClass fills on the first read of class_ref and
		/// reuses afterwards, so every field and constructor lookup below shares it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/ILibXMLAttribute", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type of this wrapper to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILibXMLAttribute); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected ILibXMLAttribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']/constructor[@name='ILibXMLAttribute' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ILibXMLAttribute ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base already bound a Java instance, so no second one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java type, so CreateInstance
				// builds that rather than a plain ILibXMLAttribute.
				if (GetType () != typeof (ILibXMLAttribute)) {
					SetHandle (
							JNIEnv.CreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					return;
				}

				// The no-argument constructor ID is looked up once and reused for every later
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to SetHandle, which takes
				// ownership of it.
				SetHandle (
						JNIEnv.NewObject (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// The following are fields from: velrevan.ILib.ILibXMLAttribute
		static IntPtr id_Name_fieldId;
		/// <summary>
		/// Like the Name ID above, each of these stays zero until its property is first used, then
		/// serves every later get and set on any instance.
		/// </summary>
		static IntPtr id_NameLength_fieldId;
		static IntPtr id_Next_fieldId;
		static IntPtr id_Parent_fieldId;
		static IntPtr id_Prefix_fieldId;
		static IntPtr id_PrefixLength_fieldId;
		static IntPtr id_Value_fieldId;
		static IntPtr id_ValueLength_fieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']/field[@name='Name']"
		[Register ("Name")]
		public string Name {
			get {
				if (id_Name_fieldId == IntPtr.Zero)
					id_Name_fieldId = JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
				// GetObjectField yields a local reference; GetString turns it into a managed
				// string and, through TransferLocalRef, takes over and releases that reference.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Name_fieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_Name_fieldId == IntPtr.Zero)
					id_Name_fieldId = JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
				// NewString makes a local reference to a new Java string; once SetField has stored
				// it, the local reference is deleted so repeated sets do not pile up references.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_Name_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']/field[@name='NameLength']"
		[Register ("NameLength")]
		public int NameLength {
			get {
				if (id_NameLength_fieldId == IntPtr.Zero)
					id_NameLength_fieldId = JNIEnv.GetFieldID (class_ref, "NameLength", "I");
				// Int fields pass by value, so no reference needs releasing.
				return JNIEnv.GetIntField (Handle, id_NameLength_fieldId);
			} 
			set {
				if (id_NameLength_fieldId == IntPtr.Zero)
					id_NameLength_fieldId = JNIEnv.GetFieldID (class_ref, "NameLength", "I");
				JNIEnv.SetField (Handle, id_NameLength_fieldId, value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']/field[@name='Next']"
		[Register ("Next")]
		public global::Velrevan.ILib.ILibXMLAttribute Next {
			get {
				if (id_Next_fieldId == IntPtr.Zero)
					id_Next_fieldId = JNIEnv.GetFieldID (class_ref, "Next", "Lvelrevan/ILib/ILibXMLAttribute;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Next_fieldId);
				// GetObject returns the managed wrapper for the linked attribute and takes over
				// the local reference, letting callers step along the attribute chain.
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ILibXMLAttribute> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_Next_fieldId == IntPtr.Zero)
					id_Next_fieldId = JNIEnv.GetFieldID (class_ref, "Next", "Lvelrevan/ILib/ILibXMLAttribute;");
				// ToLocalJniHandle gives a local reference to the value's Java object, which is
				// deleted once SetField has stored it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_Next_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']/field[@name='Parent']"
		[Register ("Parent")]
		public global::Velrevan.ILib.ILibXMLNode Parent {
			get {
				if (id_Parent_fieldId == IntPtr.Zero)
					id_Parent_fieldId = JNIEnv.GetFieldID (class_ref, "Parent", "Lvelrevan/ILib/ILibXMLNode;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Parent_fieldId);
				// Parent is typed as the node class, linking the attribute back to the ILibXMLNode
				// that holds it.
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ILibXMLNode> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_Parent_fieldId == IntPtr.Zero)
					id_Parent_fieldId = JNIEnv.GetFieldID (class_ref, "Parent", "Lvelrevan/ILib/ILibXMLNode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_Parent_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']/field[@name='Prefix']"
		[Register ("Prefix")]
		public string Prefix {
			get {
				if (id_Prefix_fieldId == IntPtr.Zero)
					id_Prefix_fieldId = JNIEnv.GetFieldID (class_ref, "Prefix", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Prefix_fieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_Prefix_fieldId == IntPtr.Zero)
					id_Prefix_fieldId = JNIEnv.GetFieldID (class_ref, "Prefix", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_Prefix_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']/field[@name='PrefixLength']"
		[Register ("PrefixLength")]
		public int PrefixLength {
			get {
				if (id_PrefixLength_fieldId == IntPtr.Zero)
					id_PrefixLength_fieldId = JNIEnv.GetFieldID (class_ref, "PrefixLength", "I");
				// The length fields are stored beside the strings on their own; setting Prefix
				// does not change PrefixLength, so callers keep the two in step.
				return JNIEnv.GetIntField (Handle, id_PrefixLength_fieldId);
			} 
			set {
				if (id_PrefixLength_fieldId == IntPtr.Zero)
					id_PrefixLength_fieldId = JNIEnv.GetFieldID (class_ref, "PrefixLength", "I");
				JNIEnv.SetField (Handle, id_PrefixLength_fieldId, value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']/field[@name='Value']"
		[Register ("Value")]
		public string Value {
			get {
				if (id_Value_fieldId == IntPtr.Zero)
					id_Value_fieldId = JNIEnv.GetFieldID (class_ref, "Value", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Value_fieldId);
				// Reads Value the same way as Name: a local reference that GetString converts and
				// releases.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_Value_fieldId == IntPtr.Zero)
					id_Value_fieldId = JNIEnv.GetFieldID (class_ref, "Value", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_Value_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLAttribute']/field[@name='ValueLength']"
		[Register ("ValueLength")]
		public int ValueLength {
			get {
				if (id_ValueLength_fieldId == IntPtr.Zero)
					id_ValueLength_fieldId = JNIEnv.GetFieldID (class_ref, "ValueLength", "I");
				return JNIEnv.GetIntField (Handle, id_ValueLength_fieldId);
			} 
			set {
				if (id_ValueLength_fieldId == IntPtr.Zero)
					id_ValueLength_fieldId = JNIEnv.GetFieldID (class_ref, "ValueLength", "I");
				// Like the other length fields, ValueLength holds whatever was last written;
				// nothing here derives it from Value.
				JNIEnv.SetField (Handle, id_ValueLength_fieldId, value);
			} 
		}

	}
}
