// Stand-in for Xamarin.Android's Mono.Android: the java.lang classes the app calls (String, Class,
// Thread, reflection) and the Java object's class and array conversions. Each is its own Java side.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object
	{
		/// <summary>getClass(): the class of the Java object this one is or wraps.</summary>
		public Class Class => new Class ((javaSide ?? this).GetType ());

		public static explicit operator byte[] (Object value) => value?.javaSide as byte[];

		public static explicit operator Object[] (Object value)
		{
			return value?.javaSide is Array a ? a.Cast<object> ().Select (Wrap).ToArray () : null;
		}

		/// <summary>A Java object as the app sees it: itself, or a Java.Lang.Object over a raw value.</summary>
		internal static Object Wrap (object raw)
		{
			return raw == null || raw is Object ? (Object) raw : new Object (JavaVM.NewRef (raw), JniHandleOwnership.TransferLocalRef);
		}
	}

	public interface ICharSequence : IJavaObject
	{
	}

	public sealed class String : Object, ICharSequence
	{
		readonly string value;

		public String () : this ("") { }
		public String (string value) { this.value = value; }

		public override string ToString () => value;
	}

	public sealed class Class : Object
	{
		internal readonly Type Type;

		internal Class (Type type) { Type = type; }

		/// <summary>getMethod: a public method of that name whose parameters are the given classes.</summary>
		public Reflect.Method GetMethod (string name, params Class[] parameterTypes)
		{
			var want = parameterTypes.Select (c => c.Type == typeof (String) ? typeof (string) : c.Type).ToArray ();
			var m = Type.GetMethod (name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static, null, want, null);
			if (m == null)
				throw new NoSuchMethodException (name);
			return new Reflect.Method (m);
		}

		public override string ToString () => "class " + JavaVM.JavaName (Type).Replace ('/', '.');
	}

	public class Thread : Object
	{
		System.Threading.Thread thread;

		public Thread () { }

		public virtual void Run () { }

		public virtual void Start ()
		{
			// A second Start makes another thread here, unlike Java, where starting a thread twice
			// throws IllegalThreadStateException.
			thread = new System.Threading.Thread (Run) { IsBackground = true };
			thread.Start ();
		}

		public void Join () => thread?.Join ();
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
		public IllegalArgumentException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalAccessException", DoNotGenerateAcw = true)]
	public class IllegalAccessException : Exception
	{
		public IllegalAccessException (string message) : base (message) { }
		public IllegalAccessException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/NoSuchMethodException", DoNotGenerateAcw = true)]
	public class NoSuchMethodException : Exception
	{
		public NoSuchMethodException (string message) : base (message) { }
		public NoSuchMethodException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Lang.Reflect
{
	public sealed class Method : Java.Lang.Object
	{
		readonly MethodInfo method;

		internal Method (MethodInfo method) { this.method = method; }

		/// <summary>invoke: runs the method; a throw inside it arrives as InvocationTargetException.</summary>
		public Java.Lang.Object Invoke (Java.Lang.Object receiver, params Java.Lang.Object[] args)
		{
			var ps = method.GetParameters ();
			if ((args?.Length ?? 0) != ps.Length)
				throw new IllegalArgumentException ("wrong number of arguments");
			// Any argument given for a string parameter is turned into its ToString here, unlike
			// Java, where a non-String argument makes invoke throw IllegalArgumentException.
			var values = ps.Select ((p, i) => p.ParameterType == typeof (string) ? args [i]?.ToString () : (object) args [i]).ToArray ();
			try {
				return Java.Lang.Object.Wrap (method.Invoke (method.IsStatic ? null : JavaVM.ToJava (receiver), values));
			} catch (TargetInvocationException e) {
				throw new InvocationTargetException (e.InnerException);
			} catch (ArgumentException e) {
				throw new IllegalArgumentException (e.Message);
			}
		}
	}

	[Register ("java/lang/reflect/InvocationTargetException", DoNotGenerateAcw = true)]
	public class InvocationTargetException : Java.Lang.Exception
	{
		/// <summary>
		/// Keeps only the message of the thrown exception, so Cause is null here, unlike Java,
		/// where getCause gives back the exception the method threw.
		/// </summary>
		public InvocationTargetException (System.Exception cause) : base (cause.Message) { }
		public InvocationTargetException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
