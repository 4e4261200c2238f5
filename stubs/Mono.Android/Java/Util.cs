// Stand-in for Xamarin.Android's Mono.Android: the java.util classes the bindings name. Each is its
// own Java side; Hashtable and jar.Attributes are maps.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Hashtable", DoNotGenerateAcw = true)]
	public class Hashtable : Java.Lang.Object
	{
		readonly Dictionary<object, object> map = new Dictionary<object, object> ();

		public virtual object Get (object key)
		{
			// Java's Hashtable throws on a null key, while this Get returns null.
			lock (map)
				return key != null && map.TryGetValue (key, out var v) ? v : null;
		}

		public virtual object Put (object key, object value)
		{
			lock (map) {
				var old = Get (key);
				// This stub stores null values, which Java refuses, so ContainsKey, which tests
				// the value, reports such a key as absent.
				map [key] = value;
				return old;
			}
		}

		public virtual object Remove (object key)
		{
			lock (map) {
				var old = Get (key);
				map.Remove (key);
				return old;
			}
		}

		public virtual bool ContainsKey (object key) => Get (key) != null;

		public virtual int Size () { lock (map) return map.Count; }

		public virtual IEnumeration Keys () { lock (map) return new Enumeration (map.Keys.ToList ()); }
	}

	[Register ("java/util/Enumeration", "", "")]
	public interface IEnumeration : IJavaObject
	{
		bool HasMoreElements ();
		object NextElement ();
	}

	sealed class Enumeration : Java.Lang.Object, IEnumeration
	{
		readonly IList<object> items;
		int next;

		public Enumeration (IList<object> items) { this.items = items; }
		public bool HasMoreElements () => next < items.Count;
		/// <summary>
		/// Past the end this throws ArgumentOutOfRangeException, where Java throws
		/// NoSuchElementException.
		/// </summary>
		public object NextElement () => items [next++];
	}

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
		bool HasNext ();
		object Next ();
	}

	/// <summary>An iterator of the Java side, called through JNI.</summary>
	sealed class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public bool HasNext () => JNIEnv.CallBooleanMethod (Handle, Method ("hasNext", "()Z"));

		public object Next () => GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, Method ("next", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);

		IntPtr Method (string name, string signature) => JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), name, signature);
	}

	[Register ("java/util/Comparator", "", "")]
	public interface IComparator : IJavaObject
	{
		int Compare (Java.Lang.Object object1, Java.Lang.Object object2);
	}

	[Register ("java/util/Timer", DoNotGenerateAcw = true)]
	public class Timer : Java.Lang.Object
	{
	}

	[Register ("java/util/TimerTask", DoNotGenerateAcw = true)]
	public abstract class TimerTask : Java.Lang.Object, Java.Lang.IRunnable
	{
		protected TimerTask () { }
		protected TimerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void Run ();
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/ThreadPoolExecutor", DoNotGenerateAcw = true)]
	public class ThreadPoolExecutor : Java.Lang.Object
	{
	}
}

namespace Java.Util.Jar
{
	/// <summary>java.util.jar.Attributes: names (case-insensitive) to string values.</summary>
	[Register ("java/util/jar/Attributes", DoNotGenerateAcw = true)]
	public class Attributes : Java.Lang.Object
	{
		readonly Dictionary<string, string> map = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase);

		public virtual string GetValue (string name)
		{
			lock (map)
				return map.TryGetValue (name, out var v) ? v : null;
		}

		public virtual string PutValue (string name, string value)
		{
			lock (map) {
				var old = GetValue (name);
				// The name is not checked here, while Java's Attributes.Name accepts only letters,
				// digits, '-' and '_', up to 70 characters.
				map [name] = value;
				return old;
			}
		}

		public virtual int Size () { lock (map) return map.Count; }
	}
}
