/*
 * Exposes a Java UPnP event subscriber object to C#. Each member forwards through JNI to the
 * matching field, constructor or method on the Java object referenced by Handle. Field and method
 * IDs are looked up against class_ref on first use and cached in static fields, so later accesses
 * skip the lookup. The three virtual members work in both directions: managed calls go out to
 * Java, and the n_ callbacks let Java call into a managed override. ThresholdType and
 * ThresholdClass decide whether an outgoing call dispatches virtually or goes straight to this
 * Java class's own implementation.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Velrevan.Upnp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPEventSubscriber']"
	[global::Android.Runtime.Register ("velrevan/upnp/UPnPEventSubscriber", DoNotGenerateAcw=true)]
	public class UPnPEventSubscriber : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field IDs, one per Java field, filled lazily by the property accessors below;
		/// IntPtr.Zero means the ID has not been looked up yet.
		/// </summary>
		static IntPtr GenaURL_jfieldId;
		static IntPtr SequenceID_jfieldId;
		static IntPtr SubscriptionID_jfieldId;
		static IntPtr SubscriptionPeriod_jfieldId;
		/// <summary>
		/// Cached reference to the Java class, stored by JNIEnv.FindClass through class_ref on
		/// first access and reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The getter reads the Java String field and converts it to a C# string, passing
		/// TransferLocalRef so the local reference returned by GetObjectField is released during
		/// conversion.
		/// </summary>
		[Register ("GenaURL")]
		protected string GenaURL {
			get {
				if (GenaURL_jfieldId == IntPtr.Zero)
					GenaURL_jfieldId = JNIEnv.GetFieldID (class_ref, "GenaURL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, GenaURL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GenaURL_jfieldId == IntPtr.Zero)
					GenaURL_jfieldId = JNIEnv.GetFieldID (class_ref, "GenaURL", "Ljava/lang/String;");
				// The setter creates a temporary Java string and stores it in the field, then
				// deletes its local reference; the field keeps its own reference, so only the
				// local handle is freed.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, GenaURL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Reads and writes a Java int field ("I" descriptor) directly, so no string conversion or
		/// reference cleanup is needed.
		/// </summary>
		[Register ("SequenceID")]
		protected int SequenceID {
			get {
				if (SequenceID_jfieldId == IntPtr.Zero)
					SequenceID_jfieldId = JNIEnv.GetFieldID (class_ref, "SequenceID", "I");
				return JNIEnv.GetIntField (Handle, SequenceID_jfieldId);
			}
			set {
				if (SequenceID_jfieldId == IntPtr.Zero)
					SequenceID_jfieldId = JNIEnv.GetFieldID (class_ref, "SequenceID", "I");
				JNIEnv.SetField (Handle, SequenceID_jfieldId, value);
			}
		}

		[Register ("SubscriptionID")]
		protected string SubscriptionID {
			get {
				if (SubscriptionID_jfieldId == IntPtr.Zero)
					SubscriptionID_jfieldId = JNIEnv.GetFieldID (class_ref, "SubscriptionID", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, SubscriptionID_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SubscriptionID_jfieldId == IntPtr.Zero)
					SubscriptionID_jfieldId = JNIEnv.GetFieldID (class_ref, "SubscriptionID", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, SubscriptionID_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Backed by a Java long field ("J" descriptor), so it maps to a 64-bit C# long.
		/// </summary>
		[Register ("SubscriptionPeriod")]
		protected long SubscriptionPeriod {
			get {
				if (SubscriptionPeriod_jfieldId == IntPtr.Zero)
					SubscriptionPeriod_jfieldId = JNIEnv.GetFieldID (class_ref, "SubscriptionPeriod", "J");
				return JNIEnv.GetLongField (Handle, SubscriptionPeriod_jfieldId);
			}
			set {
				if (SubscriptionPeriod_jfieldId == IntPtr.Zero)
					SubscriptionPeriod_jfieldId = JNIEnv.GetFieldID (class_ref, "SubscriptionPeriod", "J");
				JNIEnv.SetField (Handle, SubscriptionPeriod_jfieldId, value);
			}
		}

		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name; passing java_class_handle by
		/// ref lets FindClass store the handle and reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velrevan/upnp/UPnPEventSubscriber", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that holds this wrapper's own implementation; the virtual members
		/// compare GetType() against ThresholdType to choose between virtual and nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UPnPEventSubscriber); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference.
		/// </summary>
		protected UPnPEventSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPEventSubscriber']/constructor[@name='UPnPEventSubscriber' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		protected UPnPEventSubscriber (int p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the instance wraps an existing Java object, and
			// then no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For a managed subclass, CreateInstance builds the Java object from the runtime type,
			// so the subclass's own Java peer is constructed rather than a plain
			// UPnPEventSubscriber.
			if (GetType () != typeof (UPnPEventSubscriber)) {
				SetHandle (
						JNIEnv.CreateInstance (GetType (), "(ILjava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				// The Java string argument is needed only for the constructor call, so on each
				// path its local reference is dropped once the object exists.
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// Only the exact type reaches here: the constructor ID is cached, and NewObject builds
			// the Java object directly, with TransferLocalRef handing the new local reference to
			// SetHandle.
			if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
				id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
			SetHandle (
					JNIEnv.NewObject (class_ref, id_ctor_ILjava_lang_String_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
		}


		/// <summary>
		/// The Register attribute on the IsValidSubscription getter names
		/// GetIsValidSubscriptionHandler, so this handler is found by that name rather than called
		/// directly, which is why the unused-member warning is silenced around it.
		/// </summary>
		static Delegate cb_isValidSubscription;
#pragma warning disable 0169
		static Delegate GetIsValidSubscriptionHandler ()
		{
			if (cb_isValidSubscription == null)
				cb_isValidSubscription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidSubscription);
			return cb_isValidSubscription;
		}

		/// <summary>
		/// Runs when Java calls isValidSubscription on an object that has a managed peer: it
		/// fetches the existing C# wrapper without taking ownership of the reference and returns
		/// the managed property's value, including any override.
		/// </summary>
		static bool n_IsValidSubscription (IntPtr jnienv, IntPtr native__this)
		{
			UPnPEventSubscriber __this = global::Java.Lang.Object.GetObject<UPnPEventSubscriber> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValidSubscription;
		}
#pragma warning restore 0169

		static IntPtr id_isValidSubscription;
		protected virtual bool IsValidSubscription {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPEventSubscriber']/method[@name='isValidSubscription' and count(parameter)=0]"
			[Register ("isValidSubscription", "()Z", "GetIsValidSubscriptionHandler")]
			get {
				if (id_isValidSubscription == IntPtr.Zero)
					id_isValidSubscription = JNIEnv.GetMethodID (class_ref, "isValidSubscription", "()Z");
				// When the runtime type is exactly this class, a normal virtual Java call is made.
				// For a subclass, the call goes nonvirtually to this class's Java method, because
				// a virtual call would route back through n_IsValidSubscription into the managed
				// override and could loop.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isValidSubscription);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, id_isValidSubscription);
			}
		}

		/// <summary>
		/// Follows the same connector pattern as isValidSubscription, for the Java method
		/// GetNextSequenceID, which returns an int.
		/// </summary>
		static Delegate cb_GetNextSequenceID;
#pragma warning disable 0169
		static Delegate GetGetNextSequenceIDHandler ()
		{
			if (cb_GetNextSequenceID == null)
				cb_GetNextSequenceID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNextSequenceID);
			return cb_GetNextSequenceID;
		}

		static int n_GetNextSequenceID (IntPtr jnienv, IntPtr native__this)
		{
			UPnPEventSubscriber __this = global::Java.Lang.Object.GetObject<UPnPEventSubscriber> (native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextSequenceID;
		}
#pragma warning restore 0169

		static IntPtr id_GetNextSequenceID;
		/// <summary>
		/// Exposes the Java method GetNextSequenceID as a read-only property; as with
		/// IsValidSubscription, Java reaches a subclass override through n_GetNextSequenceID.
		/// </summary>
		protected virtual int NextSequenceID {
			// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPEventSubscriber']/method[@name='GetNextSequenceID' and count(parameter)=0]"
			[Register ("GetNextSequenceID", "()I", "GetGetNextSequenceIDHandler")]
			get {
				if (id_GetNextSequenceID == IntPtr.Zero)
					id_GetNextSequenceID = JNIEnv.GetMethodID (class_ref, "GetNextSequenceID", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_GetNextSequenceID);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, id_GetNextSequenceID);
			}
		}

		/// <summary>
		/// Connector for RenewSubscription, built as an Action because the Java method returns void
		/// and takes one int.
		/// </summary>
		static Delegate cb_RenewSubscription_I;
#pragma warning disable 0169
		static Delegate GetRenewSubscription_IHandler ()
		{
			if (cb_RenewSubscription_I == null)
				cb_RenewSubscription_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RenewSubscription_I);
			return cb_RenewSubscription_I;
		}

		static void n_RenewSubscription_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			UPnPEventSubscriber __this = global::Java.Lang.Object.GetObject<UPnPEventSubscriber> (native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the int argument from Java unchanged to the managed RenewSubscription, which
			// may be overridden.
			__this.RenewSubscription (p0);
		}
#pragma warning restore 0169

		static IntPtr id_RenewSubscription_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/class[@name='UPnPEventSubscriber']/method[@name='RenewSubscription' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("RenewSubscription", "(I)V", "GetRenewSubscription_IHandler")]
		protected virtual void RenewSubscription (int p0)
		{
			if (id_RenewSubscription_I == IntPtr.Zero)
				id_RenewSubscription_I = JNIEnv.GetMethodID (class_ref, "RenewSubscription", "(I)V");
			// For example, when a subclass calls RenewSubscription(30), GetType() differs from
			// ThresholdType, so CallNonvirtualVoidMethod runs this class's Java RenewSubscription
			// with 30 instead of dispatching back to the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_RenewSubscription_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, id_RenewSubscription_I, new JValue (p0));
		}

	}
}
