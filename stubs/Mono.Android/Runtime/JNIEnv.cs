// Stand-in for Xamarin.Android's Mono.Android: JNIEnv over the managed Java heap of JavaVM.
using System;
using System.Collections;
using System.Linq;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		/// <summary>
		/// Gives a zero pointer in this stub, whereas Xamarin.Android returns the current thread's
		/// non-zero JNIEnv pointer.
		/// </summary>
		public static IntPtr Handle => IntPtr.Zero;

		static IntPtr Ref (object o)
		{
			return JavaVM.NewRef (JavaVM.ToJava (o));
		}

		// ---- classes and members ----
		public static IntPtr FindClass (string classname)
		{
			var t = JavaVM.FindClass (classname);
			if (t == null)
				throw new Java.Lang.NoClassDefFoundError (classname);
			return JavaVM.NewRef (t);
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static Type Class (IntPtr jclass)
		{
			return JavaVM.Get (jclass) as Type ?? throw new ArgumentException ("Not a class handle");
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.GetMethodID (Class (kls), name, signature, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return JavaVM.GetMethodID (Class (kls), name, signature, true);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			// The signature argument is ignored, so fields are found by name alone; real JNI needs
			// both name and type signature to match.
			return JavaVM.GetFieldID (Class (kls), name, false);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			// The signature is ignored here too, so a static field is found by name alone, unlike
			// JNI.
			return JavaVM.GetFieldID (Class (kls), name, true);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var o = JavaVM.Get (jobject);
			return JavaVM.NewRef (o is JavaProxy p ? p.JavaInterface : o.GetType ());
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return JavaVM.ClassNameOf (JavaVM.Get (jobject));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return JavaVM.IsInstanceOf (JavaVM.Get (obj), Class (clazz));
		}

		public static bool IsSameObject (IntPtr ref1, IntPtr ref2)
		{
			return ref1 == ref2 || ReferenceEquals (JavaVM.ToJava (JavaVM.Get (ref1)), JavaVM.ToJava (JavaVM.Get (ref2)));
		}

		public static string GetJniName (Type type)
		{
			return JavaVM.JavaName (type);
		}

		// ---- references ----
		public static IntPtr NewGlobalRef (IntPtr jobject) => JavaVM.AddRef (jobject);
		/// <summary>
		/// Global and local references are the same counted handle in this stub. In JNI, a local
		/// reference is dropped when the native frame returns, and only a global one outlives it.
		/// </summary>
		public static IntPtr NewLocalRef (IntPtr jobject) => JavaVM.AddRef (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVM.Release (jobject);
		public static void DeleteLocalRef (IntPtr jobject) => JavaVM.Release (jobject);

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : Ref (value);
		}

		public static IntPtr ToLocalJniHandle (object value)
		{
			return value == null ? IntPtr.Zero : Ref (value);
		}

		// ---- objects ----
		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod) => NewObject (jclass, jmethod, new JValue [0]);

		public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			return JavaVM.NewRef (JavaVM.New (Class (jclass), jmethod, parms));
		}

		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			return NewObject (jclass, jmethod, JavaVM.Copy (parms, JavaVM.Member (jmethod)));
		}

		public static IntPtr CreateInstance (Type type, string signature, params JValue [] constructorParameters)
		{
			return JavaVM.CreateInstance (type, signature, constructorParameters);
		}

		public static unsafe IntPtr CreateInstance (Type type, string signature, JValue* constructorParameters)
		{
			int n = 0;
			for (int i = signature.IndexOf ('(') + 1; i < signature.IndexOf (')'); i++) {
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				n++;
			}
			var list = new JValue [n];
			for (int i = 0; i < n; i++)
				list [i] = constructorParameters [i];
			return JavaVM.CreateInstance (type, signature, list);
		}

		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue [] constructorParameters)
		{
			var klass = FindClass (jniClassName);
			return NewObject (klass, GetMethodID (klass, "<init>", signature), constructorParameters);
		}

		// ---- references in fields ----
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr value)
		{
			JavaVM.SetField (JavaVM.Get (jobject), jfieldID, JavaVM.FromJava (JavaVM.Get (value), JavaVM.FieldType (jfieldID)));
		}

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr value)
		{
			// The class handle is ignored, and the field ID alone picks the static field to write,
			// while JNI takes the class as an argument of the call.
			JavaVM.SetField (null, jfieldID, JavaVM.FromJava (JavaVM.Get (value), JavaVM.FieldType (jfieldID)));
		}

		// ---- strings ----
		public static IntPtr NewString (string text) => JavaVM.NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var o = JavaVM.Get (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.Release (value);
			return o?.ToString ();
		}

		// ---- arrays ----
		public static IntPtr NewArray (byte [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (int [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (long [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (bool [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (char [] array) => NewArrayCopy (array);
		public static IntPtr NewArray (string [] array) => NewArrayCopy (array);
		public static IntPtr NewArray<T> (T [] array) => NewArrayCopy (array);

		static IntPtr NewArrayCopy (Array array)
		{
			if (array == null)
				return IntPtr.Zero;
			var e = array.GetType ().GetElementType ();
			bool plain = e.IsPrimitive || e == typeof (string);
			var copy = Array.CreateInstance (plain ? e : typeof (object), array.Length);
			for (int i = 0; i < array.Length; i++)
				copy.SetValue (plain ? array.GetValue (i) : JavaVM.ToJava (array.GetValue (i)), i);
			return JavaVM.NewRef (copy);
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var src = (Array) JavaVM.Get (array_ptr);
			element_type ??= src.GetType ().GetElementType ();
			var dest = Array.CreateInstance (element_type, src.Length);
			CopyInto (src, dest);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.Release (array_ptr);
			return dest;
		}

		public static void CopyArray (IntPtr src, Array dest)
		{
			if (src != IntPtr.Zero && dest != null)
				CopyInto ((Array) JavaVM.Get (src), dest);
		}

		public static void CopyArray (Array src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			var target = (Array) JavaVM.Get (dest);
			var e = target.GetType ().GetElementType ();
			for (int i = 0; i < Math.Min (src.Length, target.Length); i++) {
				var v = src.GetValue (i);
				target.SetValue (e.IsPrimitive ? (v is byte b && e == typeof (sbyte) ? (sbyte) b : v is sbyte sb && e == typeof (byte) ? (byte) sb : Convert.ChangeType (v, e)) : JavaVM.FromJava (JavaVM.ToJava (v), e), i);
			}
		}

		static void CopyInto (Array src, Array dest)
		{
			var e = dest.GetType ().GetElementType ();
			for (int i = 0; i < Math.Min (src.Length, dest.Length); i++) {
				var v = src.GetValue (i);
				if (e.IsPrimitive)
					dest.SetValue (v is byte b && e == typeof (sbyte) ? (sbyte) b : v is sbyte sb && e == typeof (byte) ? (byte) sb : Convert.ChangeType (v, e), i);
				else if (v == null || e.IsInstanceOfType (v) && !(v is JavaProxy))
					dest.SetValue (v, i);
				else if (typeof (IJavaObject).IsAssignableFrom (e))
					dest.SetValue (JavaVM.GetObject (JavaVM.HandleOf (v), JniHandleOwnership.DoNotTransfer, e), i);
				else
					dest.SetValue (JavaVM.FromJava (v, e), i);
			}
		}
	}
}
