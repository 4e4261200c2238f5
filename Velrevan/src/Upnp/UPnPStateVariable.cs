/*
 * Wraps a Java object of type velrevan/upnp/UPnPStateVariable so C# can read and write its fields
 * and call its methods over JNI. Field properties look up a field ID once and cache it in a
 * static, then get or set that field on the wrapped Handle, converting strings, lists, a boolean
 * and the parent object between Java references and managed values. Methods cache their method IDs
 * the same way, and each virtual member has a static n_ callback and a handler getter so Java
 * calls can reach managed overrides. Every lookup goes through class_ref, and every member needs
 * Handle set by a constructor first.
 */
using System;
using Android.Runtime;

namespace Velrevan {
    namespace Upnp {
        [global::Android.Runtime.Register ("velrevan/upnp/UPnPStateVariable", DoNotGenerateAcw=true)]
        public partial class UPnPStateVariable: Java.Lang.Object {
            /// <summary>
            /// Cached JNI field ID for the Java field Name. Zero means it has not been looked up
            /// yet. A field ID stays valid for the class, so one lookup serves every instance.
            /// </summary>
            static IntPtr Name_jfieldId;

            [global::Android.Runtime.Register ("Name")]
            public System.String Name {
                get {
                    // Lazy lookup: the first access from any instance resolves the ID by field
                    // name and the descriptor "Ljava/lang/String;", and later calls skip straight
                    // to the read.
                    if (Name_jfieldId == System.IntPtr.Zero)
                        Name_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
                    // GetObjectField returns a fresh local reference to the Java string held in
                    // the field.
                    global::System.IntPtr __ret = Android.Runtime.JNIEnv.GetObjectField (base.Handle, Name_jfieldId);
                    // TransferLocalRef hands that local reference to GetString, which converts it
                    // to a managed string and releases it, so the getter leaves no reference
                    // behind.
                    global::System.String __retval = Android.Runtime.JNIEnv.GetString (__ret, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    return __retval;
                }
                set {
                    // The setter repeats the same lazy lookup because either accessor may run
                    // first.
                    if (Name_jfieldId == System.IntPtr.Zero)
                        Name_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "Name", "Ljava/lang/String;");
                    // NewString creates a local reference to a new Java string holding the managed
                    // value.
                    IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    Android.Runtime.JNIEnv.SetField (base.Handle, Name_jfieldId, native_value);
                    // Once SetField has stored it, the field keeps the string alive on the Java
                    // side, so the local reference is dropped at once. Local references pile up in
                    // the JNI local table until the native frame returns, so leaving them would
                    // fill it in long-running callers.
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached field ID for allowedValues, whose descriptor "Ljava/util/List;" types it as a
            /// java.util.List.
            /// </summary>
            static IntPtr allowedValues_jfieldId;

            [global::Android.Runtime.Register ("allowedValues")]
            protected System.Collections.IList AllowedValues {
                get {
                    if (allowedValues_jfieldId == System.IntPtr.Zero)
                        allowedValues_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "allowedValues", "Ljava/util/List;");
                    global::System.IntPtr __ret = Android.Runtime.JNIEnv.GetObjectField (base.Handle, allowedValues_jfieldId);
                    // JavaList.FromJniHandle wraps the Java list as a managed IList, and
                    // TransferLocalRef makes the wrapper the owner of the local reference returned
                    // by GetObjectField.
                    global::System.Collections.IList __retval = Android.Runtime.JavaList.FromJniHandle (__ret, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    return __retval;
                }
                set {
                    if (allowedValues_jfieldId == System.IntPtr.Zero)
                        allowedValues_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "allowedValues", "Ljava/util/List;");
                    // ToLocalJniHandle turns the managed IList into a local Java list reference.
                    // It is stored in the field and then deleted, just as the string setters do.
                    IntPtr native_value = Android.Runtime.JavaList.ToLocalJniHandle (value);
                    Android.Runtime.JNIEnv.SetField (base.Handle, allowedValues_jfieldId, native_value);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached field ID for defaultValue, a Java String read and written the same way as
            /// Name.
            /// </summary>
            static IntPtr defaultValue_jfieldId;

            [global::Android.Runtime.Register ("defaultValue")]
            protected System.String DefaultValue {
                get {
                    if (defaultValue_jfieldId == System.IntPtr.Zero)
                        defaultValue_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "defaultValue", "Ljava/lang/String;");
                    global::System.IntPtr __ret = Android.Runtime.JNIEnv.GetObjectField (base.Handle, defaultValue_jfieldId);
                    global::System.String __retval = Android.Runtime.JNIEnv.GetString (__ret, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    return __retval;
                }
                set {
                    if (defaultValue_jfieldId == System.IntPtr.Zero)
                        defaultValue_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "defaultValue", "Ljava/lang/String;");
                    IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    Android.Runtime.JNIEnv.SetField (base.Handle, defaultValue_jfieldId, native_value);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached field ID for isEvented. The descriptor "Z" marks a Java boolean.
            /// </summary>
            static IntPtr isEvented_jfieldId;

            [global::Android.Runtime.Register ("isEvented")]
            public System.Boolean IsEvented {
                get {
                    if (isEvented_jfieldId == System.IntPtr.Zero)
                        isEvented_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "isEvented", "Z");
                    // A primitive boolean travels by value, so there is no local reference to
                    // convert or delete, unlike the object-typed fields.
                    bool __ret = Android.Runtime.JNIEnv.GetBooleanField (base.Handle, isEvented_jfieldId);
                    return __ret;
                }
                set {
                    if (isEvented_jfieldId == System.IntPtr.Zero)
                        isEvented_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "isEvented", "Z");
                    // The managed bool goes straight into the Java field with no conversion step.
                    Android.Runtime.JNIEnv.SetField (base.Handle, isEvented_jfieldId, value);
                }
            }

            /// <summary>
            /// Cached field ID for mParent, typed by descriptor as velrevan/upnp/UPnPService.
            /// </summary>
            static IntPtr mParent_jfieldId;

            [global::Android.Runtime.Register ("mParent")]
            protected UPnPService MParent {
                get {
                    if (mParent_jfieldId == System.IntPtr.Zero)
                        mParent_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "mParent", "Lvelrevan/upnp/UPnPService;");
                    global::System.IntPtr __ret = Android.Runtime.JNIEnv.GetObjectField (base.Handle, mParent_jfieldId);
                    // GetObject<UPnPService> maps the Java reference to its managed peer, taking
                    // ownership of the local reference through TransferLocalRef.
                    global::Velrevan.Upnp.UPnPService __retval = Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPService> (__ret, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    return __retval;
                }
                set {
                    if (mParent_jfieldId == System.IntPtr.Zero)
                        mParent_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "mParent", "Lvelrevan/upnp/UPnPService;");
                    // ToLocalJniHandle yields a local reference to the Java object behind the
                    // managed UPnPService. It is deleted after SetField because the field now
                    // holds its own reference.
                    IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                    Android.Runtime.JNIEnv.SetField (base.Handle, mParent_jfieldId, native_value);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached field ID for max, a Java String handled the same way as Name.
            /// </summary>
            static IntPtr max_jfieldId;

            [global::Android.Runtime.Register ("max")]
            protected System.String Max {
                get {
                    if (max_jfieldId == System.IntPtr.Zero)
                        max_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "max", "Ljava/lang/String;");
                    global::System.IntPtr __ret = Android.Runtime.JNIEnv.GetObjectField (base.Handle, max_jfieldId);
                    global::System.String __retval = Android.Runtime.JNIEnv.GetString (__ret, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    return __retval;
                }
                set {
                    if (max_jfieldId == System.IntPtr.Zero)
                        max_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "max", "Ljava/lang/String;");
                    IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    Android.Runtime.JNIEnv.SetField (base.Handle, max_jfieldId, native_value);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached field ID for min, a Java String handled the same way as Name.
            /// </summary>
            static IntPtr min_jfieldId;

            [global::Android.Runtime.Register ("min")]
            protected System.String Min {
                get {
                    if (min_jfieldId == System.IntPtr.Zero)
                        min_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "min", "Ljava/lang/String;");
                    global::System.IntPtr __ret = Android.Runtime.JNIEnv.GetObjectField (base.Handle, min_jfieldId);
                    global::System.String __retval = Android.Runtime.JNIEnv.GetString (__ret, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    return __retval;
                }
                set {
                    if (min_jfieldId == System.IntPtr.Zero)
                        min_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "min", "Ljava/lang/String;");
                    IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    Android.Runtime.JNIEnv.SetField (base.Handle, min_jfieldId, native_value);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached field ID for value, a Java String. The setter's parameter is also named
            /// value, and inside it that name refers to the incoming string.
            /// </summary>
            static IntPtr value_jfieldId;

            [global::Android.Runtime.Register ("value")]
            protected System.String Value {
                get {
                    if (value_jfieldId == System.IntPtr.Zero)
                        value_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/String;");
                    global::System.IntPtr __ret = Android.Runtime.JNIEnv.GetObjectField (base.Handle, value_jfieldId);
                    global::System.String __retval = Android.Runtime.JNIEnv.GetString (__ret, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    return __retval;
                }
                set {
                    if (value_jfieldId == System.IntPtr.Zero)
                        value_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "value", "Ljava/lang/String;");
                    IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    Android.Runtime.JNIEnv.SetField (base.Handle, value_jfieldId, native_value);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Cached field ID for varType, a Java String handled the same way as Name.
            /// </summary>
            static IntPtr varType_jfieldId;

            [global::Android.Runtime.Register ("varType")]
            public System.String VarType {
                get {
                    if (varType_jfieldId == System.IntPtr.Zero)
                        varType_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "varType", "Ljava/lang/String;");
                    global::System.IntPtr __ret = Android.Runtime.JNIEnv.GetObjectField (base.Handle, varType_jfieldId);
                    global::System.String __retval = Android.Runtime.JNIEnv.GetString (__ret, Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    return __retval;
                }
                set {
                    if (varType_jfieldId == System.IntPtr.Zero)
                        varType_jfieldId = Android.Runtime.JNIEnv.GetFieldID (class_ref, "varType", "Ljava/lang/String;");
                    IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    Android.Runtime.JNIEnv.SetField (base.Handle, varType_jfieldId, native_value);
                    Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
namespace Velrevan {
    namespace Upnp {
        public partial class UPnPStateVariable: Java.Lang.Object {
            /// <summary>
            /// Holds the Java class reference once FindClass has resolved it. Every field and
            /// method ID in this class is looked up against it.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    // FindClass takes java_class_handle by ref, so the first call resolves the
                    // class by its slash-separated name and stores the handle. Later calls return
                    // the stored handle.
                    return JNIEnv.FindClass ("velrevan/upnp/UPnPStateVariable", ref java_class_handle);
                }
            }

            /// <summary>
            /// The Java class that the method wrappers target for nonvirtual calls when the runtime
            /// object is a managed subclass.
            /// </summary>
            protected override IntPtr ThresholdClass { get { return class_ref; } }

            /// <summary>
            /// Compared with GetType() in every method wrapper. Only an exact UPnPStateVariable
            /// instance gets a plain virtual Java call.
            /// </summary>
            protected override global::System.Type ThresholdType { get { return typeof (UPnPStateVariable); } }

            /// <summary>
            /// Used when wrapping a Java object that already exists. transfer tells the base class
            /// whether this wrapper takes over javaReference or only borrows it.
            /// </summary>
            protected UPnPStateVariable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Cached method ID of the Java constructor taking (String, String, boolean).
            /// </summary>
            static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Z;

            /// <summary>
            /// The base call passes IntPtr.Zero, so no Java object exists yet. The body below
            /// creates one and binds it with SetHandle.
            /// </summary>
            [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
            public unsafe UPnPStateVariable (string p0, string p1, bool p2)
                    : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero Handle here means a Java instance is already bound to this managed
                // object. Creating another would leave one of the two unpaired, so the body stops.
                if (Handle != IntPtr.Zero)
                    return;

                // p0 and p1 become local Java strings for the constructor call. p2 is a bool and
                // is passed by value with no conversion.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                // A managed subclass must be created through its own Java type, found from
                // GetType(). Only then can Java calls reach the subclass overrides. Building a
                // plain velrevan/upnp/UPnPStateVariable would bypass them.
                if (GetType () != typeof (UPnPStateVariable)) {
                    // CreateInstance builds the Java type mapped to the runtime subclass, using
                    // the same constructor descriptor. It therefore needs that subclass to have a
                    // Java counterpart with a matching constructor.
                    SetHandle (
                            JNIEnv.CreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Z)V", new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
                    // The two string references are only needed during construction, so both are
                    // released on this early-return path as well as on the one below.
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    return;
                }

                // An exact UPnPStateVariable takes this path and uses the cached constructor ID
                // with NewObject on class_ref.
                if (id_ctor_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Z)V");
                // TransferLocalRef lets SetHandle take over the new object's local reference as
                // the instance Handle, so no separate delete is needed for it.
                SetHandle (
                        JNIEnv.NewObject (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    }
}
namespace Velrevan {
    namespace Upnp {
        public partial class UPnPStateVariable: Java.Lang.Object {
            /// <summary>
            /// Cached delegate that lets Java calls of getMaxRange run managed code. It is built
            /// once and reused.
            /// </summary>
            static Delegate cb_getMaxRange;
#pragma warning disable 0169
            /// <summary>
            /// Named as the connector in the Register attribute on MaxRange, so the runtime finds
            /// it by name when binding a Java subclass's getMaxRange to managed code. It wraps
            /// n_GetMaxRange with JNINativeWrapper.CreateDelegate on first request.
            /// </summary>
            static Delegate GetGetMaxRangeHandler ()
            {
                if (cb_getMaxRange == null)
                    cb_getMaxRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxRange);
                return cb_getMaxRange;
            }

            /// <summary>
            /// Entry point from Java. It gets the managed peer for the Java this with
            /// DoNotTransfer, because the caller still owns that reference. It then reads the
            /// virtual MaxRange so any managed override answers, and returns the result as a new
            /// Java string.
            /// </summary>
            static IntPtr n_GetMaxRange (IntPtr jnienv, IntPtr native__this)
            {
                global::Velrevan.Upnp.UPnPStateVariable __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.MaxRange);
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for the Java getter getMaxRange.
            /// </summary>
            static IntPtr id_getMaxRange;
            public virtual unsafe string MaxRange {
                [Register ("getMaxRange", "()Ljava/lang/String;", "GetGetMaxRangeHandler")]
                get {
                    if (id_getMaxRange == IntPtr.Zero)
                        id_getMaxRange = JNIEnv.GetMethodID (class_ref, "getMaxRange", "()Ljava/lang/String;");
                    // For an exact UPnPStateVariable, a normal virtual call lets Java dispatch.
                    // For a managed subclass, the Java object's getMaxRange routes back into
                    // managed MaxRange, so an override calling base.MaxRange would loop forever.
                    // The nonvirtual call on ThresholdClass runs the base Java body instead. In
                    // both cases the returned local reference is converted to a string and
                    // released.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMaxRange), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getMaxRange), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of getMinRange, built once by the handler below.
            /// </summary>
            static Delegate cb_getMinRange;
#pragma warning disable 0169
            static Delegate GetGetMinRangeHandler ()
            {
                if (cb_getMinRange == null)
                    cb_getMinRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinRange);
                return cb_getMinRange;
            }

            /// <summary>
            /// Same pattern as n_GetMaxRange: it finds the peer without taking the reference, reads
            /// the virtual MinRange, and returns a new Java string.
            /// </summary>
            static IntPtr n_GetMinRange (IntPtr jnienv, IntPtr native__this)
            {
                global::Velrevan.Upnp.UPnPStateVariable __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.MinRange);
            }
#pragma warning restore 0169

            static IntPtr id_getMinRange;
            public virtual unsafe string MinRange {
                [Register ("getMinRange", "()Ljava/lang/String;", "GetGetMinRangeHandler")]
                get {
                    if (id_getMinRange == IntPtr.Zero)
                        id_getMinRange = JNIEnv.GetMethodID (class_ref, "getMinRange", "()Ljava/lang/String;");
                    // Virtual call for the exact type and a nonvirtual call on ThresholdClass for
                    // subclasses, to avoid recursing into a managed override.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMinRange), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getMinRange), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of getStep.
            /// </summary>
            static Delegate cb_getStep;
#pragma warning disable 0169
            static Delegate GetGetStepHandler ()
            {
                if (cb_getStep == null)
                    cb_getStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStep);
                return cb_getStep;
            }

            /// <summary>
            /// Resolves the managed peer and returns its virtual Step as a new Java string.
            /// </summary>
            static IntPtr n_GetStep (IntPtr jnienv, IntPtr native__this)
            {
                global::Velrevan.Upnp.UPnPStateVariable __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (__this.Step);
            }
#pragma warning restore 0169

            static IntPtr id_getStep;
            public virtual unsafe string Step {
                [Register ("getStep", "()Ljava/lang/String;", "GetGetStepHandler")]
                get {
                    if (id_getStep == IntPtr.Zero)
                        id_getStep = JNIEnv.GetMethodID (class_ref, "getStep", "()Ljava/lang/String;");
                    // The same exact-type test as MaxRange decides between a virtual and a
                    // nonvirtual getStep call.
                    if (GetType () == ThresholdType)
                        return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getStep), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getStep), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of GetAllowedValues.
            /// </summary>
            static Delegate cb_GetAllowedValues;
#pragma warning disable 0169
            static Delegate GetGetAllowedValuesHandler ()
            {
                if (cb_GetAllowedValues == null)
                    cb_GetAllowedValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllowedValues);
                return cb_GetAllowedValues;
            }

            static IntPtr n_GetAllowedValues (IntPtr jnienv, IntPtr native__this)
            {
                global::Velrevan.Upnp.UPnPStateVariable __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native__this, JniHandleOwnership.DoNotTransfer);
                // NewArray builds a Java String[] from the managed array returned by the possibly
                // overridden GetAllowedValues, and that array is handed back to Java.
                return JNIEnv.NewArray (__this.GetAllowedValues ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Cached method ID for GetAllowedValues, with descriptor "()[Ljava/lang/String;"
            /// returning a String array.
            /// </summary>
            static IntPtr id_GetAllowedValues;
            [Register ("GetAllowedValues", "()[Ljava/lang/String;", "GetGetAllowedValuesHandler")]
            public virtual unsafe string[] GetAllowedValues ()
            {
                if (id_GetAllowedValues == IntPtr.Zero)
                    id_GetAllowedValues = JNIEnv.GetMethodID (class_ref, "GetAllowedValues", "()[Ljava/lang/String;");
                // GetArray with typeof(string) converts the returned Java array into a managed
                // string[]. TransferLocalRef releases the array reference once the conversion is
                // done.
                if (GetType () == ThresholdType)
                    return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_GetAllowedValues), JniHandleOwnership.TransferLocalRef, typeof (string));
                else
                    return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_GetAllowedValues), JniHandleOwnership.TransferLocalRef, typeof (string));
            }

            /// <summary>
            /// Cached delegate for Java calls of SetAllowedValues(String[]).
            /// </summary>
            static Delegate cb_SetAllowedValues_arrayLjava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetAllowedValues_arrayLjava_lang_String_Handler ()
            {
                if (cb_SetAllowedValues_arrayLjava_lang_String_ == null)
                    cb_SetAllowedValues_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAllowedValues_arrayLjava_lang_String_);
                return cb_SetAllowedValues_arrayLjava_lang_String_;
            }

            static void n_SetAllowedValues_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Velrevan.Upnp.UPnPStateVariable __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native__this, JniHandleOwnership.DoNotTransfer);
                // DoNotTransfer because the array still belongs to the Java caller. The managed
                // array p0 is built from its elements.
                string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
                __this.SetAllowedValues (p0);
                // After the managed SetAllowedValues runs, its element changes are written back
                // into the caller's Java array, so both sides see the same contents. This step is
                // skipped when no array came through.
                if (p0 != null)
                    JNIEnv.CopyArray (p0, native_p0);
            }
#pragma warning restore 0169

            static IntPtr id_SetAllowedValues_arrayLjava_lang_String_;
            [Register ("SetAllowedValues", "([Ljava/lang/String;)V", "GetSetAllowedValues_arrayLjava_lang_String_Handler")]
            public virtual unsafe void SetAllowedValues (string[] p0)
            {
                if (id_SetAllowedValues_arrayLjava_lang_String_ == IntPtr.Zero)
                    id_SetAllowedValues_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SetAllowedValues", "([Ljava/lang/String;)V");
                // The managed array becomes a local Java String[] before the call.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                // Virtual call for the exact type and a nonvirtual call on ThresholdClass for a
                // subclass, as in the getters.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_SetAllowedValues_arrayLjava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SetAllowedValues_arrayLjava_lang_String_, new JValue (native_p0));
                if (p0 != null) {
                    // Copies any element changes the Java method made back into the managed p0.
                    // The local array is then freed. Both steps run only when p0 is not null.
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls of SetDefaultValue.
            /// </summary>
            static Delegate cb_SetDefaultValue_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetDefaultValue_Ljava_lang_String_Handler ()
            {
                if (cb_SetDefaultValue_Ljava_lang_String_ == null)
                    cb_SetDefaultValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultValue_Ljava_lang_String_);
                return cb_SetDefaultValue_Ljava_lang_String_;
            }

            static void n_SetDefaultValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Velrevan.Upnp.UPnPStateVariable __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the incoming Java string without taking ownership of it, then hands it
                // to the virtual SetDefaultValue.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetDefaultValue (p0);
            }
#pragma warning restore 0169

            static IntPtr id_SetDefaultValue_Ljava_lang_String_;
            [Register ("SetDefaultValue", "(Ljava/lang/String;)V", "GetSetDefaultValue_Ljava_lang_String_Handler")]
            public virtual unsafe void SetDefaultValue (string p0)
            {
                if (id_SetDefaultValue_Ljava_lang_String_ == IntPtr.Zero)
                    id_SetDefaultValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SetDefaultValue", "(Ljava/lang/String;)V");
                // The string argument becomes a local reference for the call and is deleted right
                // after, whichever call path ran.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_SetDefaultValue_Ljava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SetDefaultValue_Ljava_lang_String_, new JValue (native_p0));
                JNIEnv.DeleteLocalRef (native_p0);
            }

            /// <summary>
            /// Cached delegate for Java calls of SetRange with three String arguments.
            /// </summary>
            static Delegate cb_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
            {
                if (cb_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
                return cb_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
            }

            static void n_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
            {
                global::Velrevan.Upnp.UPnPStateVariable __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native__this, JniHandleOwnership.DoNotTransfer);
                // Each of the three Java strings is converted in order, so p0, p1 and p2 keep the
                // positions Java passed them in.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
                string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
                __this.SetRange (p0, p1, p2);
            }
#pragma warning restore 0169

            static IntPtr id_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
            [Register ("SetRange", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe void SetRange (string p0, string p1, string p2)
            {
                if (id_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                    id_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SetRange", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
                // One local reference is made per argument, in the order the descriptor lists them
                // (String, String, String).
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                IntPtr native_p2 = JNIEnv.NewString (p2);
                // Exact type gets a virtual call, and a subclass gets a nonvirtual call on
                // ThresholdClass, so an override calling base.SetRange does not loop back into
                // itself.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SetRange_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
                // All three local references are freed after the call, so none outlive this
                // method.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
                JNIEnv.DeleteLocalRef (native_p2);
            }

            /// <summary>
            /// Cached delegate for Java calls of SetValue.
            /// </summary>
            static Delegate cb_SetValue_Ljava_lang_String_;
#pragma warning disable 0169
            static Delegate GetSetValue_Ljava_lang_String_Handler ()
            {
                if (cb_SetValue_Ljava_lang_String_ == null)
                    cb_SetValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValue_Ljava_lang_String_);
                return cb_SetValue_Ljava_lang_String_;
            }

            static void n_SetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Velrevan.Upnp.UPnPStateVariable __this = global::Java.Lang.Object.GetObject<global::Velrevan.Upnp.UPnPStateVariable> (native__this, JniHandleOwnership.DoNotTransfer);
                // Converts the Java string without taking ownership, then hands it to the virtual
                // SetValue so a managed override receives it.
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.SetValue (p0);
            }
#pragma warning restore 0169

            static IntPtr id_SetValue_Ljava_lang_String_;
            [Register ("SetValue", "(Ljava/lang/String;)V", "GetSetValue_Ljava_lang_String_Handler")]
            public virtual unsafe void SetValue (string p0)
            {
                if (id_SetValue_Ljava_lang_String_ == IntPtr.Zero)
                    id_SetValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "SetValue", "(Ljava/lang/String;)V");
                // A local Java string is made for the argument and deleted once the call returns.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // The same exact-type test picks a virtual or a nonvirtual SetValue call.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_SetValue_Ljava_lang_String_, new JValue (native_p0));
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_SetValue_Ljava_lang_String_, new JValue (native_p0));
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
