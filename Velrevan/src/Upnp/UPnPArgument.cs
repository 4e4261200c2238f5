/*
 * Wraps a Java UPnP argument object, holding its name, its direction and its linked state
 * variable. The constructor creates the Java peer, and the properties read and write the Java
 * fields through JNI. Field and constructor IDs are cached in static fields on first use and
 * shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Velrevan.Upnp
{
	/// <summary>
	/// <para>An argument to an action</para>
	/// </summary>
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPArgument", DoNotGenerateAcw=true)]
	public class UPnPArgument : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field IDs, zero until the matching property first runs.
		/// </summary>
		static IntPtr Direction_jfieldId;
		static IntPtr Name_jfieldId;
		static IntPtr associatedStateVariable_jfieldId;

		/// <summary>
		/// Reference to the Java class, resolved on the first class_ref read and reused on later
		/// reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/upnp/UPnPArgument", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class and managed type that the runtime uses to pick the Java
		/// implementation for this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UPnPArgument); }
		}

		/// <summary>
		/// Wraps an existing Java reference; the transfer argument decides whether this wrapper now
		/// owns it.
		/// </summary>
		protected UPnPArgument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Lvelrevan_upnp_ArgumentDirection_Lvelrevan_upnp_UPnPStateVariable_;
		// RemapTypes[0]: java/lang/String
		// RemapTypes[1]: velrevan/upnp/ArgumentDirection
		// RemapTypes[2]: velrevan/upnp/UPnPStateVariable
		[Register (".ctor", "(Ljava/lang/String;Lvelrevan/upnp/ArgumentDirection;Lvelrevan/upnp/UPnPStateVariable;)V", "")]
		public unsafe UPnPArgument (string p0, global::Velrevan.Upnp.ArgumentDirection p1, global::Velrevan.Upnp.UPnPStateVariable p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The Java peer already exists, so constructing another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Only the name needs a new local reference; the direction and state variable are
			// passed as their existing Java handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// For a managed subclass, the Java instance is created from the type registered for
			// that subclass, so its overrides stay reachable from Java.
			if (GetType () != typeof (UPnPArgument)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Lvelrevan/upnp/ArgumentDirection;Lvelrevan/upnp/UPnPStateVariable;)V", 
						new JValue (native_p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			// The constructor ID is looked up only on the first construction of this exact type.
			if (id_ctor_Ljava_lang_String_Lvelrevan_upnp_ArgumentDirection_Lvelrevan_upnp_UPnPStateVariable_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Lvelrevan_upnp_ArgumentDirection_Lvelrevan_upnp_UPnPStateVariable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lvelrevan/upnp/ArgumentDirection;Lvelrevan/upnp/UPnPStateVariable;)V");
			var __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// JValue takes the wrapped object's Java handle; a null direction or state variable is
			// passed as a null reference.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// SetHandle takes ownership of the local reference returned by NewObject.
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Lvelrevan_upnp_ArgumentDirection_Lvelrevan_upnp_UPnPStateVariable_, __args),
					JniHandleOwnership.TransferLocalRef);
			// The string's local reference is no longer needed once the Java constructor has run.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPArgument']/field[@name='Direction']"
		[Register ("Direction")]
		public unsafe global::Velrevan.Upnp.ArgumentDirection Direction {
			get {
				if (Direction_jfieldId == IntPtr.Zero)
					Direction_jfieldId = JNIEnv.GetFieldID (class_ref, "Direction", "Lvelrevan/upnp/ArgumentDirection;");
				// The field holds a Java object reference, not a number, so it is turned back into
				// an ArgumentDirection wrapper.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, Direction_jfieldId);
				// TransferLocalRef makes the lookup free the local reference after mapping it to a
				// wrapper.
				return global::Java.Lang.Object.GetObject<Velrevan.Upnp.ArgumentDirection> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Direction_jfieldId == IntPtr.Zero)
					Direction_jfieldId = JNIEnv.GetFieldID (class_ref, "Direction", "Lvelrevan/upnp/ArgumentDirection;");
				// A local reference to the value is stored in the field and deleted right after,
				// since the field keeps its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, Direction_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPArgument']/field[@name='Name']"
		[Register ("Name")]
		public unsafe string Name {
			get {
				if (Name_jfieldId == IntPtr.Zero)
					Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, Name_jfieldId);
				// Converts the Java string and frees the local reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (Name_jfieldId == IntPtr.Zero)
					Name_jfieldId = JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
				// Same sequence as the getter in reverse: build the Java string, store it, release
				// the local reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, Name_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPArgument']/field[@name='associatedStateVariable']"
		[Register ("associatedStateVariable")]
		public unsafe global::Velrevan.Upnp.UPnPStateVariable AssociatedStateVariable {
			get {
				if (associatedStateVariable_jfieldId == IntPtr.Zero)
					associatedStateVariable_jfieldId = JNIEnv.GetFieldID (class_ref, "associatedStateVariable", "Lvelrevan/upnp/UPnPStateVariable;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, associatedStateVariable_jfieldId);
				// Maps the stored Java state variable to its managed wrapper and releases the
				// local reference.
				return global::Java.Lang.Object.GetObject<Velrevan.Upnp.UPnPStateVariable> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (associatedStateVariable_jfieldId == IntPtr.Zero)
					associatedStateVariable_jfieldId = JNIEnv.GetFieldID (class_ref, "associatedStateVariable", "Lvelrevan/upnp/UPnPStateVariable;");
				// Stores the state variable's Java reference in the field, then deletes the
				// temporary local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, associatedStateVariable_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
