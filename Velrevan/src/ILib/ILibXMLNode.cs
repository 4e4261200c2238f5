/*
 * Exposes the public fields of a Java velrevan/ILib/ILibXMLNode object to managed code through
 * JNI, one property per field. Every property looks up its field ID on first access, keeps it in a
 * static slot, then reads or writes that field on the instance behind Handle. Node references come
 * back as managed wrappers that take over the local reference, and references passed in are
 * released right after they are stored. Nodes point to each other through Next, Parent, Peer,
 * ClosingTag and StartingTag, so a caller can move through a node structure by reading these in
 * turn, while the int fields are plain values copied across.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']"
	[global::Android.Runtime.Register ("velrevan/ILib/ILibXMLNode", DoNotGenerateAcw=true)]
	public class ILibXMLNode : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle, which FindClass fills on the first read of class_ref and
		/// reuses for every later field and constructor lookup.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/ILib/ILibXMLNode", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type of this wrapper to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILibXMLNode); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer value decides whether this wrapper takes
		/// over that reference.
		/// </summary>
		protected ILibXMLNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/constructor[@name='ILibXMLNode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ILibXMLNode ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base already bound a Java instance, so no second one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java type, so CreateInstance
				// builds that instead of a plain ILibXMLNode.
				if (GetType () != typeof (ILibXMLNode)) {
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

		// The following are fields from: velrevan.ILib.ILibXMLNode
		static IntPtr id_ClosingTag_fieldId;
		/// <summary>
		/// Like the ClosingTag ID above, each of these is zero until its property is first used and
		/// then serves all later accesses on any instance.
		/// </summary>
		static IntPtr id_EmptyTag_fieldId;
		static IntPtr id_NSLength_fieldId;
		static IntPtr id_NSTag_fieldId;
		static IntPtr id_Name_fieldId;
		static IntPtr id_NameLength_fieldId;
		static IntPtr id_Next_fieldId;
		static IntPtr id_Parent_fieldId;
		static IntPtr id_Peer_fieldId;
		static IntPtr id_StartTag_fieldId;
		static IntPtr id_StartingTag_fieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='ClosingTag']"
		[Register ("ClosingTag")]
		public global::Velrevan.ILib.ILibXMLNode ClosingTag {
			get {
				if (id_ClosingTag_fieldId == IntPtr.Zero)
					id_ClosingTag_fieldId = JNIEnv.GetFieldID (class_ref, "ClosingTag", "Lvelrevan/ILib/ILibXMLNode;");
				// The field is fetched as a local reference, which GetObject takes over while
				// returning the managed node wrapper.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_ClosingTag_fieldId);
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ILibXMLNode> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_ClosingTag_fieldId == IntPtr.Zero)
					id_ClosingTag_fieldId = JNIEnv.GetFieldID (class_ref, "ClosingTag", "Lvelrevan/ILib/ILibXMLNode;");
				// ToLocalJniHandle gives a local reference to the node's Java object; it is
				// deleted once SetField has stored it, since the field then holds its own
				// reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_ClosingTag_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='EmptyTag']"
		[Register ("EmptyTag")]
		public int EmptyTag {
			get {
				if (id_EmptyTag_fieldId == IntPtr.Zero)
					id_EmptyTag_fieldId = JNIEnv.GetFieldID (class_ref, "EmptyTag", "I");
				// EmptyTag is an int, not a bool; its value passes through as stored, and this
				// class gives no meaning to particular numbers.
				return JNIEnv.GetIntField (Handle, id_EmptyTag_fieldId);
			} 
			set {
				if (id_EmptyTag_fieldId == IntPtr.Zero)
					id_EmptyTag_fieldId = JNIEnv.GetFieldID (class_ref, "EmptyTag", "I");
				JNIEnv.SetField (Handle, id_EmptyTag_fieldId, value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='NSLength']"
		[Register ("NSLength")]
		public int NSLength {
			get {
				if (id_NSLength_fieldId == IntPtr.Zero)
					id_NSLength_fieldId = JNIEnv.GetFieldID (class_ref, "NSLength", "I");
				// NSLength is a separate field; setting NSTag leaves it unchanged, so callers keep
				// the two in step.
				return JNIEnv.GetIntField (Handle, id_NSLength_fieldId);
			} 
			set {
				if (id_NSLength_fieldId == IntPtr.Zero)
					id_NSLength_fieldId = JNIEnv.GetFieldID (class_ref, "NSLength", "I");
				JNIEnv.SetField (Handle, id_NSLength_fieldId, value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='NSTag']"
		[Register ("NSTag")]
		public string NSTag {
			get {
				if (id_NSTag_fieldId == IntPtr.Zero)
					id_NSTag_fieldId = JNIEnv.GetFieldID (class_ref, "NSTag", "Ljava/lang/String;");
				// GetString converts the local string reference to a managed string and, through
				// TransferLocalRef, releases it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_NSTag_fieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_NSTag_fieldId == IntPtr.Zero)
					id_NSTag_fieldId = JNIEnv.GetFieldID (class_ref, "NSTag", "Ljava/lang/String;");
				// NewString creates a local reference that is deleted once the field has been set,
				// so repeated writes do not pile up references.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_NSTag_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='Name']"
		[Register ("Name")]
		public string Name {
			get {
				if (id_Name_fieldId == IntPtr.Zero)
					id_Name_fieldId = JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Name_fieldId);
				// Name is read the same way as NSTag: a local reference converted and released by
				// GetString.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_Name_fieldId == IntPtr.Zero)
					id_Name_fieldId = JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_Name_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='NameLength']"
		[Register ("NameLength")]
		public int NameLength {
			get {
				if (id_NameLength_fieldId == IntPtr.Zero)
					id_NameLength_fieldId = JNIEnv.GetFieldID (class_ref, "NameLength", "I");
				// Like NSLength, NameLength is stored on its own and is not updated when Name is
				// set.
				return JNIEnv.GetIntField (Handle, id_NameLength_fieldId);
			} 
			set {
				if (id_NameLength_fieldId == IntPtr.Zero)
					id_NameLength_fieldId = JNIEnv.GetFieldID (class_ref, "NameLength", "I");
				JNIEnv.SetField (Handle, id_NameLength_fieldId, value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='Next']"
		[Register ("Next")]
		public global::Velrevan.ILib.ILibXMLNode Next {
			get {
				if (id_Next_fieldId == IntPtr.Zero)
					id_Next_fieldId = JNIEnv.GetFieldID (class_ref, "Next", "Lvelrevan/ILib/ILibXMLNode;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Next_fieldId);
				// Next returns the following node as a managed wrapper, so a loop can step along a
				// sequence until it reads a null.
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ILibXMLNode> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_Next_fieldId == IntPtr.Zero)
					id_Next_fieldId = JNIEnv.GetFieldID (class_ref, "Next", "Lvelrevan/ILib/ILibXMLNode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_Next_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='Parent']"
		[Register ("Parent")]
		public global::Velrevan.ILib.ILibXMLNode Parent {
			get {
				if (id_Parent_fieldId == IntPtr.Zero)
					id_Parent_fieldId = JNIEnv.GetFieldID (class_ref, "Parent", "Lvelrevan/ILib/ILibXMLNode;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Parent_fieldId);
				// Parent uses the same conversion as Next; this class does not check that the
				// parent actually lists this node.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='Peer']"
		[Register ("Peer")]
		public global::Velrevan.ILib.ILibXMLNode Peer {
			get {
				if (id_Peer_fieldId == IntPtr.Zero)
					id_Peer_fieldId = JNIEnv.GetFieldID (class_ref, "Peer", "Lvelrevan/ILib/ILibXMLNode;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_Peer_fieldId);
				// Peer is another node reference read and written the same way; nothing here
				// constrains which node it points to.
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ILibXMLNode> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_Peer_fieldId == IntPtr.Zero)
					id_Peer_fieldId = JNIEnv.GetFieldID (class_ref, "Peer", "Lvelrevan/ILib/ILibXMLNode;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_Peer_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='StartTag']"
		[Register ("StartTag")]
		public int StartTag {
			get {
				if (id_StartTag_fieldId == IntPtr.Zero)
					id_StartTag_fieldId = JNIEnv.GetFieldID (class_ref, "StartTag", "I");
				// StartTag is a plain int copied by value, with no meaning given to it by this
				// class.
				return JNIEnv.GetIntField (Handle, id_StartTag_fieldId);
			} 
			set {
				if (id_StartTag_fieldId == IntPtr.Zero)
					id_StartTag_fieldId = JNIEnv.GetFieldID (class_ref, "StartTag", "I");
				JNIEnv.SetField (Handle, id_StartTag_fieldId, value);
			} 
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.ILib']/class[@name='ILibXMLNode']/field[@name='StartingTag']"
		[Register ("StartingTag")]
		public global::Velrevan.ILib.ILibXMLNode StartingTag {
			get {
				if (id_StartingTag_fieldId == IntPtr.Zero)
					id_StartingTag_fieldId = JNIEnv.GetFieldID (class_ref, "StartingTag", "Lvelrevan/ILib/ILibXMLNode;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_StartingTag_fieldId);
				// StartingTag and ClosingTag are independent references; setting one does not
				// update the other, so any pairing between them is up to the caller.
				return global::Java.Lang.Object.GetObject<global::Velrevan.ILib.ILibXMLNode> (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_StartingTag_fieldId == IntPtr.Zero)
					id_StartingTag_fieldId = JNIEnv.GetFieldID (class_ref, "StartingTag", "Lvelrevan/ILib/ILibXMLNode;");
				// The local reference to the new target is released once SetField has stored it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_StartingTag_fieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			} 
		}
	}
}
