// Stand-in for Xamarin.Android's Mono.Android: java.util.List seen from managed code, and the
// stream adapters. The Java-side list is a managed IList of Java objects; the wrapper turns each
// element into its managed peer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		internal IList Java => (IList) JavaVM.Get (Handle);

		public JavaList () : this (new List<object> ()) { }

		public JavaList (IEnumerable items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var list = new List<object> ();
			if (items != null)
				foreach (var i in items)
					list.Add (JavaVM.ToJava (i));
			SetHandle (JavaVM.NewRef (list), JniHandleOwnership.TransferLocalRef);
		}

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal static object ToManaged (object o, Type t)
		{
			if (o == null || o is string || o.GetType ().IsPrimitive)
				return t.IsInstanceOfType (o) || o == null ? o : JavaVM.FromJava (o, t);
			if (typeof (IJavaObject).IsAssignableFrom (t) || t == typeof (object))
				return JavaVM.GetObject (JavaVM.HandleOf (o), JniHandleOwnership.DoNotTransfer, t == typeof (object) ? typeof (Java.Lang.Object) : t);
			return JavaVM.FromJava (o, t);
		}

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = JavaVM.Get (handle);
			var list = o as JavaList ?? new JavaList (handle, JniHandleOwnership.DoNotTransfer);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.Release (handle);
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList j)
				return JavaVM.AddRef (j.Handle);
			return JavaVM.NewRef (items.Cast<object> ().Select (JavaVM.ToJava).ToList ());
		}

		public object this [int index] {
			get => ToManaged (Java [index], typeof (object));
			set => Java [index] = JavaVM.ToJava (value);
		}
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public int Count => Java.Count;
		public bool IsSynchronized => false;
		public object SyncRoot => Java;
		public int Add (object value) => Java.Add (JavaVM.ToJava (value));
		public void Clear () => Java.Clear ();
		public bool Contains (object value) => Java.Contains (JavaVM.ToJava (value));
		public int IndexOf (object value) => Java.IndexOf (JavaVM.ToJava (value));
		public void Insert (int index, object value) => Java.Insert (index, JavaVM.ToJava (value));
		public void Remove (object value) => Java.Remove (JavaVM.ToJava (value));
		public void RemoveAt (int index) => Java.RemoveAt (index);
		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}
		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () { }
		public JavaList (IEnumerable<T> items) : base (items) { }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = JavaVM.Get (handle) as JavaList<T> ?? new JavaList<T> (handle, JniHandleOwnership.DoNotTransfer);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.Release (handle);
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaList j)
				return JavaVM.AddRef (j.Handle);
			return JavaVM.NewRef (items.Select (i => JavaVM.ToJava (i)).ToList ());
		}

		public new T this [int index] {
			get => (T) ToManaged (Java [index], typeof (T));
			set => Java [index] = JavaVM.ToJava (value);
		}
		public void Add (T item) => Java.Add (JavaVM.ToJava (item));
		public bool Contains (T item) => Java.Contains (JavaVM.ToJava (item));
		public void CopyTo (T [] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}
		public int IndexOf (T item) => Java.IndexOf (JavaVM.ToJava (item));
		public void Insert (int index, T item) => Java.Insert (index, JavaVM.ToJava (item));
		public bool Remove (T item)
		{
			int i = IndexOf (item);
			if (i >= 0)
				Java.RemoveAt (i);
			return i >= 0;
		}
		public new IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}

	/// <summary>A Java array seen as a managed list; writes go to the Java array.</summary>
	public class JavaArray<T> : Java.Lang.Object, IList<T>
	{
		public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		Array Java => (Array) JavaVM.Get (Handle);
		public static JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaArray<T> (handle, transfer);
		}
		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			return value is JavaArray<T> a ? JavaVM.AddRef (a.Handle) : value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
		}
		public T this [int index] {
			get => (T) JavaList.ToManaged (Java.GetValue (index), typeof (T));
			set => Java.SetValue (JavaVM.FromJava (JavaVM.ToJava (value), Java.GetType ().GetElementType ()), index);
		}
		public int Count => Java.Length;
		public bool IsReadOnly => false;
		public void Add (T item) => throw new NotSupportedException ();
		public void Clear () => throw new NotSupportedException ();
		public bool Contains (T item) => IndexOf (item) >= 0;
		public void CopyTo (T [] array, int arrayIndex)
		{
			for (int i = 0; i < Count; i++)
				array [arrayIndex + i] = this [i];
		}
		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public int IndexOf (T item)
		{
			for (int i = 0; i < Count; i++)
				if (Equals (this [i], item))
					return i;
			return -1;
		}
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
	}

	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the Stream stored behind the handle as it is. Xamarin.Android instead wraps
			// a Java input stream in an InputStreamInvoker.
			var s = (Stream) JavaVM.Get (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVM.Release (handle);
			return s;
		}
	}

	public static class InputStreamAdapter
	{
		/// <summary>
		/// Stores the Stream itself under the handle. Xamarin.Android wraps it in an
		/// InputStreamAdapter, which is a java.io.InputStream object.
		/// </summary>
		public static IntPtr ToLocalJniHandle (Stream value) => JavaVM.NewRef (value);
	}

	public static class OutputStreamAdapter
	{
		/// <summary>
		/// Stores the Stream itself under the handle. Xamarin.Android wraps it in an
		/// OutputStreamAdapter, which is a java.io.OutputStream object.
		/// </summary>
		public static IntPtr ToLocalJniHandle (Stream value) => JavaVM.NewRef (value);
	}
}
