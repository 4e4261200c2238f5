// Stand-in for Xamarin.Android's Mono.Android: the Java runtime under JNIEnv. The Java heap is the
// managed heap: a Java object is a managed object, a handle names it, classes are System.Type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Android.Runtime
{
	/// <summary>
	/// Unlike real JNI, nothing here runs in a separate Java VM. A handle is one fixed number per
	/// managed object. It is kept in a table with a strong slot, a reference count and a weak
	/// reference. Classes resolve to System.Type through the JavaLibs assembly, the types in this
	/// assembly that carry a RegisterAttribute, and a small table of built-in types. Method and
	/// field IDs are indexes into a list of reflected members. Calls are reflection invokes, and
	/// exceptions thrown inside them are turned into bound Throwables.
	/// </summary>
	static class JavaVM
	{
		// ---- handles -------------------------------------------------------------------
		sealed class Entry
		{
			public object Strong;
			public WeakReference Weak;
			public int Count;
		}

		sealed class Id
		{
			public long Value;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<long, Entry> table = new Dictionary<long, Entry> ();
		static readonly ConditionalWeakTable<object, Id> ids = new ConditionalWeakTable<object, Id> ();
		static long next = 0x1000;

		static long IdOf (object o, out Entry entry)
		{
			if (o is JavaProxy p)
				o = p.Target;
			// Each object keeps one id for its whole life, so NewRef on the same object twice
			// returns the same handle, whereas real JNI may hand out distinct references to one
			// object that must be compared with IsSameObject.
			var id = ids.GetValue (o, _ => new Id { Value = Interlocked.Add (ref next, 8) });
			if (!table.TryGetValue (id.Value, out entry)) {
				entry = new Entry { Weak = new WeakReference (o) };
				table [id.Value] = entry;
				if (table.Count % 4096 == 0)
					Sweep ();
			}
			return id.Value;
		}

		static void Sweep ()
		{
			foreach (var dead in table.Where (kv => kv.Value.Strong == null && !kv.Value.Weak.IsAlive).Select (kv => kv.Key).ToList ())
				table.Remove (dead);
		}

		/// <summary>The handle of an object without taking a reference: it lives while the object does.</summary>
		public static IntPtr HandleOf (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			if (o is Java.Lang.Object jo)
				return jo.Handle != IntPtr.Zero ? jo.Handle : jo.EnsureHandle ();
			if (o is Java.Lang.Throwable jt)
				return jt.Handle != IntPtr.Zero ? jt.Handle : jt.EnsureHandle ();
			lock (gate)
				return new IntPtr (IdOf (o, out _));
		}

		/// <summary>The object's own handle, for the project's objects that are their own Java side.</summary>
		public static IntPtr SelfHandle (object o)
		{
			lock (gate)
				return new IntPtr (IdOf (o, out _));
		}

		public static IntPtr NewRef (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			if (o is JavaProxy p)
				o = p.Target;
			else if (o is IJavaObject)
				o = Get (HandleOf (o)) ?? o;
			lock (gate) {
				long id = IdOf (o, out var entry);
				entry.Strong = o;
				entry.Count++;
				return new IntPtr (id);
			}
		}

		public static IntPtr AddRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return handle;
			lock (gate) {
				if (table.TryGetValue (handle.ToInt64 (), out var e)) {
					var o = e.Strong ?? e.Weak.Target;
					if (o != null) {
						e.Strong = o;
						e.Count++;
					}
				}
			}
			return handle;
		}

		/// <summary>
		/// When the count drops to zero, only the strong slot is cleared, and the handle still
		/// answers Get while the object lives, whereas a deleted JNI reference becomes invalid at
		/// once.
		/// </summary>
		public static void Release (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (table.TryGetValue (handle.ToInt64 (), out var e) && e.Count > 0 && --e.Count == 0)
					e.Strong = null;
			}
		}

		public static object Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (table.TryGetValue (handle.ToInt64 (), out var e))
					return e.Strong ?? e.Weak.Target;
			}
			throw new ArgumentException ("Not a live Java handle: 0x" + handle.ToString ("x"));
		}

		// ---- classes -------------------------------------------------------------------
		static Assembly javaLibs;
		static bool javaLibsTried;
		static readonly Dictionary<string, Type> classCache = new Dictionary<string, Type> ();
		static Dictionary<string, Type> standIns;
		static Dictionary<string, List<Type>> bindings;
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		/// <summary>
		/// Several Java classes fold onto one managed type here, unlike Java. Both stream classes
		/// become Stream, and String and CharSequence both become string, so FindClass and Matches
		/// cannot tell them apart.
		/// </summary>
		static readonly Dictionary<string, Type> special = new Dictionary<string, Type> {
			{ "java/lang/Object", typeof (object) },
			{ "java/lang/String", typeof (string) },
			{ "java/lang/CharSequence", typeof (string) },
			{ "java/util/List", typeof (IList) },
			{ "java/util/ArrayList", typeof (List<object>) },
			{ "java/util/Collection", typeof (ICollection) },
			{ "java/util/Map", typeof (IDictionary) },
			{ "java/io/InputStream", typeof (System.IO.Stream) },
			{ "java/io/OutputStream", typeof (System.IO.Stream) },
			{ "java/lang/Class", typeof (Type) },
			{ "java/lang/Throwable", typeof (System.Exception) },
		};

		public static Assembly JavaLibs {
			get {
				if (!javaLibsTried) {
					javaLibsTried = true;
					javaLibs = AppDomain.CurrentDomain.GetAssemblies ().FirstOrDefault (a => a.GetName ().Name == "JavaLibs");
					if (javaLibs == null) {
						try { javaLibs = Assembly.Load (new AssemblyName ("JavaLibs")); } catch (System.IO.IOException) { }
					}
				}
				return javaLibs;
			}
		}

		public static bool IsJavaSide (Type t)
		{
			return t != null && t.Assembly == JavaLibs;
		}

		static bool IsStandIn (Type t)
		{
			return t.Assembly == typeof (JavaVM).Assembly;
		}

		/// <summary>
		/// A name that matches nothing gives null with no exception, whereas JNI FindClass also
		/// raises NoClassDefFoundError. Only hits are cached, so a miss is looked up again on each
		/// call.
		/// </summary>
		public static Type FindClass (string name)
		{
			lock (classCache) {
				if (classCache.TryGetValue (name, out var t))
					return t;
				t = LookupClass (name);
				if (t != null)
					classCache [name] = t;
				return t;
			}
		}

		static Type LookupClass (string name)
		{
			if (name.StartsWith ("[", StringComparison.Ordinal)) {
				var e = TypeOfDescriptor (name.Substring (1));
				return e?.MakeArrayType ();
			}
			var t = JavaLibs?.GetType (name.Replace ('/', '.').Replace ('$', '+'));
			if (t != null)
				return t;
			if (standIns == null) {
				standIns = new Dictionary<string, Type> ();
				foreach (var s in typeof (JavaVM).Assembly.GetTypes ()) {
					var r = s.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && !s.Name.EndsWith ("Invoker", StringComparison.Ordinal) && !standIns.ContainsKey (r.Name))
						standIns [r.Name] = s;
				}
			}
			if (standIns.TryGetValue (name, out t) && !(t == typeof (Java.Lang.Object)))
				return t;
			if (special.TryGetValue (name, out t))
				return t;
			return null;
		}

		static Type TypeOfDescriptor (string d)
		{
			switch (d [0]) {
			case 'Z': return typeof (bool);
			case 'B': return typeof (sbyte);
			case 'C': return typeof (char);
			case 'S': return typeof (short);
			case 'I': return typeof (int);
			case 'J': return typeof (long);
			case 'F': return typeof (float);
			case 'D': return typeof (double);
			case 'V': return typeof (void);
			case '[': return TypeOfDescriptor (d.Substring (1))?.MakeArrayType ();
			case 'L': return FindClass (d.Substring (1, d.Length - 2));
			}
			return null;
		}

		public static string JavaName (Type t)
		{
			if (t == null)
				return null;
			if (t == typeof (string)) return "java/lang/String";
			if (t == typeof (object)) return "java/lang/Object";
			if (typeof (Type).IsAssignableFrom (t)) return "java/lang/Class";
			if (IsJavaSide (t))
				return t.FullName.Replace ('.', '/').Replace ('+', '$');
			if (t.IsArray)
				return "[" + Descriptor (t.GetElementType ());
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null && r.Name.Contains ('/'))
				return r.Name;
			if (typeof (IList).IsAssignableFrom (t)) return "java/util/ArrayList";
			if (typeof (IDictionary).IsAssignableFrom (t)) return "java/util/HashMap";
			// Any Stream reports itself as java/io/InputStream, even one that is only written to.
			if (typeof (System.IO.Stream).IsAssignableFrom (t)) return "java/io/InputStream";
			if (typeof (System.Exception).IsAssignableFrom (t) && t.Namespace == "System") return "java/lang/Exception";
			// A type with no registered name gets a made-up Java name built from its lowercased
			// namespace and its own name, which no Java class need have. For example, type Baz in
			// namespace Foo.Bar gives foo/bar/Baz.
			return ((t.Namespace ?? "").ToLowerInvariant () + "/" + t.Name).TrimStart ('/').Replace ('.', '/');
		}

		static string Descriptor (Type t)
		{
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (void)) return "V";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType ());
			return "L" + JavaName (t) + ";";
		}

		/// <summary>The Java names a type answers to: its own, its bases' and its interfaces'.</summary>
		static IEnumerable<string> JavaNames (Type t)
		{
			for (var b = t; b != null; b = b.BaseType)
				yield return JavaName (b);
			foreach (var i in t.GetInterfaces ()) {
				var r = i.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					yield return r.Name;
				yield return JavaName (i);
			}
		}

		public static string ClassNameOf (object o)
		{
			return o == null ? null : JavaName (o is JavaProxy p ? p.JavaInterface : o.GetType ()).Replace ('/', '.');
		}

		public static bool IsInstanceOf (object o, Type klass)
		{
			if (o == null || klass == null)
				return false;
			if (klass.IsInstanceOfType (o))
				return true;
			if (o is JavaProxy p)
				return klass.IsAssignableFrom (p.JavaInterface);
			var name = JavaName (klass);
			return JavaNames (o.GetType ()).Contains (name);
		}

		// ---- binding types (the managed peers) ------------------------------------------
		static void ScanBindings ()
		{
			lock (gate) {
				bindings ??= new Dictionary<string, List<Type>> ();
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (a == JavaLibs || a.IsDynamic || !scanned.Add (a))
						continue;
					if (!a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android") && a != typeof (JavaVM).Assembly)
						continue;
					Type [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (x => x != null).ToArray (); }
					foreach (var t in types) {
						var r = t.GetCustomAttribute<RegisterAttribute> (false);
						if (r == null || !r.Name.Contains ('/'))
							continue;
						if (!bindings.TryGetValue (r.Name, out var list))
							bindings [r.Name] = list = new List<Type> ();
						list.Add (t);
					}
				}
			}
		}

		static IEnumerable<Type> BindingsFor (string javaName)
		{
			ScanBindings ();
			lock (gate)
				return bindings.TryGetValue (javaName, out var l) ? l.ToList () : new List<Type> ();
		}

		/// <summary>The managed type that wraps a Java object as a T: the most derived bound class of its Java class.</summary>
		static Type PeerType (object o, Type wanted)
		{
			var javaType = o is JavaProxy p ? p.JavaInterface : o.GetType ();
			foreach (var name in JavaNames (javaType)) {
				foreach (var t in BindingsFor (name)) {
					if (!wanted.IsAssignableFrom (t) || t.IsInterface)
						continue;
					if (t.IsAbstract) {
						var inv = t.Assembly.GetType (t.FullName + "Invoker");
						if (inv != null && wanted.IsAssignableFrom (inv))
							return inv;
						continue;
					}
					if (t.Name.EndsWith ("Invoker", StringComparison.Ordinal) && !wanted.IsInterface)
						continue;
					return t;
				}
			}
			if (wanted.IsInterface)
				return InvokerOf (wanted);
			if (!wanted.IsAbstract)
				return wanted;
			return wanted.Assembly.GetType (wanted.FullName + "Invoker");
		}

		static Type InvokerOf (Type iface)
		{
			var r = iface.GetCustomAttribute<RegisterAttribute> (false);
			Type t = null;
			if (r != null && !string.IsNullOrEmpty (r.Connector))
				t = iface.Assembly.GetType (r.Connector.Replace ('/', '+'));
			if (t == null) {
				var name = iface.FullName + "Invoker";
				t = iface.Assembly.GetType (name);
				if (t == null && iface.DeclaringType != null)
					t = iface.Assembly.GetType (iface.DeclaringType.FullName + "+" + iface.Name + "Invoker");
				if (t == null)
					t = iface.Assembly.GetTypes ().FirstOrDefault (x => x.Name == iface.Name + "Invoker" && iface.IsAssignableFrom (x));
			}
			return t;
		}

		static readonly ConditionalWeakTable<object, object> peers = new ConditionalWeakTable<object, object> ();

		public static void RegisterPeer (object javaObject, object peer)
		{
			if (javaObject == null || ReferenceEquals (javaObject, peer))
				return;
			lock (peers) {
				if (!peers.TryGetValue (javaObject, out var old) || !(old is IJavaObject))
					peers.AddOrUpdate (javaObject, peer);
			}
		}

		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type wanted)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Get (handle);
			try {
				if (o == null)
					return null;
				if (wanted.IsInstanceOfType (o) && !(o is JavaProxy))
					return o;
				if (o is JavaProxy px && wanted.IsInstanceOfType (px.Target))
					return px.Target;
				object peer;
				lock (peers)
					peers.TryGetValue (o, out peer);
				if (peer != null && wanted.IsInstanceOfType (peer))
					return peer;
				if (wanted == typeof (string) || wanted.IsValueType)
					return FromJava (o, wanted);
				var type = PeerType (o, wanted);
				if (type == null)
					throw new InvalidCastException ($"No managed type wraps Java class '{ClassNameOf (o)}' as {wanted}.");
				var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
				if (ctor == null)
					throw new InvalidCastException ($"{type} has no (IntPtr, JniHandleOwnership) constructor.");
				var made = ctor.Invoke (new object [] { HandleOf (o), JniHandleOwnership.DoNotTransfer });
				RegisterPeer (o, made);
				return made;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
					Release (handle);
			}
		}

		// ---- members -------------------------------------------------------------------
		static readonly object memberGate = new object ();
		static readonly List<MemberInfo> members = new List<MemberInfo> { null };
		static readonly Dictionary<(Type, string, string, bool), IntPtr> memberIds = new Dictionary<(Type, string, string, bool), IntPtr> ();

		public static MemberInfo Member (IntPtr id)
		{
			lock (memberGate)
				return members [(int) id.ToInt64 ()];
		}

		static IntPtr MemberId (MemberInfo m)
		{
			lock (memberGate) {
				int i = members.IndexOf (m);
				if (i < 0) {
					members.Add (m);
					i = members.Count - 1;
				}
				return new IntPtr (i);
			}
		}

		static List<string> ParseParameters (string sig)
		{
			var list = new List<string> ();
			int i = sig.IndexOf ('(') + 1, end = sig.IndexOf (')');
			if (i <= 0 || end < 0)
				return list;
			while (i < end) {
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				i++;
				list.Add (sig.Substring (start, i - start));
			}
			return list;
		}

		static bool Matches (string d, Type t)
		{
			switch (d [0]) {
			case 'Z': return t == typeof (bool);
			case 'B': return t == typeof (sbyte) || t == typeof (byte);
			case 'C': return t == typeof (char);
			case 'S': return t == typeof (short);
			case 'I': return t == typeof (int);
			case 'J': return t == typeof (long);
			case 'F': return t == typeof (float);
			case 'D': return t == typeof (double);
			case '[': return t.IsArray ? Matches (d.Substring (1), t.GetElementType ()) : t == typeof (Array) || t == typeof (object);
			}
			var name = d.Substring (1, d.Length - 2);
			if (t.IsPrimitive)
				return false;
			if (JavaName (t) == name)
				return true;
			if (special.TryGetValue (name, out var s) && (s == t || (s != typeof (object) && s.IsAssignableFrom (t))))
				return true;
			if (name == "java/util/List" && t.IsGenericType && (t.GetGenericTypeDefinition () == typeof (IList<>) || t.GetGenericTypeDefinition () == typeof (List<>)))
				return true;
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return r != null && r.Name == name;
		}

		static bool MatchesAll (List<string> ps, ParameterInfo [] pi)
		{
			if (ps.Count != pi.Length)
				return false;
			for (int i = 0; i < ps.Count; i++)
				if (!Matches (ps [i], pi [i].ParameterType))
					return false;
			return true;
		}

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

		public static IntPtr GetMethodID (Type klass, string name, string sig, bool isStatic)
		{
			var key = (klass, name, sig, isStatic);
			lock (memberGate)
				if (memberIds.TryGetValue (key, out var known))
					return known;
			var ps = ParseParameters (sig);
			MethodBase found = null;
			if (name == "<init>") {
				var ctors = klass.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// When no overload matches the descriptor, a lone overload with the same parameter
				// count is taken whatever its parameter types are, whereas JNI needs an exact
				// signature. Two overloads of that count give NoSuchMethodError.
				found = ctors.FirstOrDefault (c => MatchesAll (ps, c.GetParameters ()))
					?? Single (ctors.Where (c => c.GetParameters ().Length == ps.Count));
			} else {
				var candidates = AllMethods (klass, isStatic).Where (m => m.Name == name).ToList ();
				found = candidates.FirstOrDefault (m => MatchesAll (ps, m.GetParameters ()))
					?? Single (candidates.Where (m => m.GetParameters ().Length == ps.Count));
				if (found == null && !isStatic && !IsJavaSide (klass))
					found = RegisteredMethod (klass, name, sig);
			}
			if (found == null)
				throw new Java.Lang.NoSuchMethodError ($"{JavaName (klass)}.{name}{sig}");
			var id = MemberId (found);
			lock (memberGate)
				memberIds [key] = id;
			return id;
		}

		static MethodBase Single (IEnumerable<MethodBase> list)
		{
			var l = list.Take (2).ToList ();
			return l.Count == 1 ? l [0] : null;
		}

		static IEnumerable<MethodBase> AllMethods (Type klass, bool isStatic)
		{
			var flags = All | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			IEnumerable<MethodBase> ms = klass.GetMethods (flags);
			if (klass.IsInterface && !isStatic)
				ms = ms.Concat (klass.GetInterfaces ().SelectMany (i => i.GetMethods ()));
			for (var b = klass.BaseType; b != null && !isStatic; b = b.BaseType)
				ms = ms.Concat (b.GetMethods (BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where (m => !m.IsPrivate));
			return ms;
		}

		/// <summary>A method of a managed class found by the Java name its bound interface or base registers.</summary>
		static MethodBase RegisteredMethod (Type klass, string name, string sig)
		{
			foreach (var t in klass.GetInterfaces ().Concat (BaseTypes (klass)))
				foreach (var m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && r.Signature == sig)
						return m;
				}
			return null;
		}

		static IEnumerable<Type> BaseTypes (Type t)
		{
			for (var b = t; b != null; b = b.BaseType)
				yield return b;
		}

		/// <summary>
		/// This takes no type signature, unlike JNI GetFieldID. It walks from the class up through
		/// its bases and settles on a property when that level has no field of the name.
		/// </summary>
		public static IntPtr GetFieldID (Type klass, string name, bool isStatic)
		{
			var key = (klass, name, "", isStatic);
			lock (memberGate)
				if (memberIds.TryGetValue (key, out var known))
					return known;
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			MemberInfo found = null;
			foreach (var b in BaseTypes (klass)) {
				found = (MemberInfo) b.GetField (name, flags | BindingFlags.DeclaredOnly) ?? b.GetProperty (name, flags | BindingFlags.DeclaredOnly);
				if (found != null)
					break;
			}
			if (found == null)
				throw new Java.Lang.NoSuchFieldError ($"{JavaName (klass)}.{name}");
			var id = MemberId (found);
			lock (memberGate)
				memberIds [key] = id;
			return id;
		}

		public static object GetField (object target, IntPtr fieldId)
		{
			var m = Member (fieldId);
			return m is FieldInfo f ? f.GetValue (target) : ((PropertyInfo) m).GetValue (target);
		}

		public static Type FieldType (IntPtr fieldId)
		{
			var m = Member (fieldId);
			return m is FieldInfo f ? f.FieldType : ((PropertyInfo) m).PropertyType;
		}

		public static void SetField (object target, IntPtr fieldId, object value)
		{
			var m = Member (fieldId);
			if (m is FieldInfo f)
				f.SetValue (target, value);
			else
				((PropertyInfo) m).SetValue (target, value);
		}

		// ---- values --------------------------------------------------------------------
		public static object FromJValue (JValue v, Type t)
		{
			long raw = v.raw;
			if (t == typeof (bool)) return raw != 0;
			if (t == typeof (sbyte)) return (sbyte) raw;
			if (t == typeof (byte)) return (byte) raw;
			if (t == typeof (char)) return (char) raw;
			if (t == typeof (short)) return (short) raw;
			if (t == typeof (int)) return (int) raw;
			if (t == typeof (long)) return raw;
			if (t == typeof (float)) return BitConverter.Int32BitsToSingle ((int) raw);
			if (t == typeof (double)) return BitConverter.Int64BitsToDouble (raw);
			if (t == typeof (IntPtr)) return new IntPtr (raw);
			return FromJava (Get (new IntPtr (raw)), t);
		}

		static readonly ConditionalWeakTable<object, Dictionary<Type, object>> proxies = new ConditionalWeakTable<object, Dictionary<Type, object>> ();

		/// <summary>A Java-side view of an object as the type a Java member takes.</summary>
		public static object FromJava (object o, Type t)
		{
			if (o == null || t == typeof (void))
				return null;
			if (t.IsByRef)
				t = t.GetElementType ();
			if (t.IsInstanceOfType (o))
				return o;
			if (o is JavaProxy p && t.IsInstanceOfType (p.Target))
				return p.Target;
			if (o is IJavaObject jo && !(o is JavaProxy)) {
				var target = Get (HandleOf (jo));
				if (target != null && !ReferenceEquals (target, o))
					return FromJava (target, t);
			}
			if (t.IsInterface && IsJavaSide (t)) {
				if (o is JavaProxy p2)
					o = p2.Target;
				var byType = proxies.GetOrCreateValue (o);
				lock (byType) {
					if (!byType.TryGetValue (t, out var made))
						byType [t] = made = JavaProxy.Create (o, t);
					return made;
				}
			}
			if (t.IsArray && o is Array a) {
				var e = t.GetElementType ();
				var copy = Array.CreateInstance (e, a.Length);
				for (int i = 0; i < a.Length; i++)
					copy.SetValue (e.IsPrimitive ? Convert.ChangeType (a.GetValue (i), e) : FromJava (a.GetValue (i), e), i);
				return copy;
			}
			if (t.IsGenericType && o is IList l && t.IsAssignableFrom (typeof (List<>).MakeGenericType (t.GetGenericArguments () [0]))) {
				var e = t.GetGenericArguments () [0];
				var copy = (IList) Activator.CreateInstance (typeof (List<>).MakeGenericType (e));
				foreach (var x in l)
					copy.Add (FromJava (x, e));
				return copy;
			}
			if (t == typeof (string))
				return o.ToString ();
			if ((t.IsPrimitive || t.IsEnum) && o is IConvertible)
				return t.IsEnum ? Enum.ToObject (t, o) : Convert.ChangeType (o, t);
			throw new InvalidCastException ($"Java object of class '{ClassNameOf (o)}' is not a {t}.");
		}

		/// <summary>What Java holds for a value: the object itself, never a proxy or a peer.</summary>
		public static object ToJava (object o)
		{
			if (o is JavaProxy p)
				return p.Target;
			if (o is IJavaObject)
				return Get (HandleOf (o)) ?? o;
			return o;
		}

		public static object [] Arguments (MethodBase m, JValue [] args)
		{
			var ps = m.GetParameters ();
			var values = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				values [i] = args != null && i < args.Length ? FromJValue (args [i], ps [i].ParameterType) : null;
			return values;
		}

		public static unsafe JValue [] Copy (JValue* args, System.Reflection.MemberInfo m)
		{
			int n = ((MethodBase) m).GetParameters ().Length;
			var list = new JValue [n];
			for (int i = 0; i < n; i++)
				list [i] = args [i];
			return list;
		}

		// ---- calls ---------------------------------------------------------------------
		public static object Invoke (IntPtr obj, IntPtr methodId, JValue [] args)
		{
			var m = Member (methodId);
			var target = m.IsStatic () ? null : Get (obj);
			if (target == null && !m.IsStatic ())
				throw new Java.Lang.NullPointerException ("Attempt to invoke " + m.Name + " on a null object reference");
			return Run (() => {
				if (m is ConstructorInfo c)
					return c.Invoke (Arguments (c, args));
				var mb = (MethodBase) m;
				return mb.Invoke (target, Arguments (mb, args));
			});
		}

		static bool IsStatic (this MemberInfo m)
		{
			return m is MethodBase mb && mb.IsStatic && !(m is ConstructorInfo) || m is ConstructorInfo;
		}

		public static object New (Type klass, IntPtr ctorId, JValue [] args)
		{
			var c = (ConstructorInfo) Member (ctorId);
			return Run (() => c.Invoke (Arguments (c, args)));
		}

		public static object Run (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) {
				throw Translate (e.InnerException);
			}
		}

		/// <summary>A throw on the Java side surfaces as the bound Throwable of its class.</summary>
		public static System.Exception Translate (System.Exception e)
		{
			if (e is Java.Lang.Throwable)
				return e;
			foreach (var name in JavaNames (e.GetType ())) {
				if (name == "java/lang/Object")
					break;
				foreach (var t in BindingsFor (name)) {
					if (!typeof (Java.Lang.Throwable).IsAssignableFrom (t) || t.IsAbstract)
						continue;
					var ctor = t.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
							new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
					if (ctor != null)
						return (System.Exception) ctor.Invoke (new object [] { NewRef (e), JniHandleOwnership.TransferLocalRef });
				}
			}
			return Java.Lang.Throwable.FromException (e);
		}

		/// <summary>A managed throw going back to the Java side: a bound Throwable becomes its Java object again.</summary>
		public static System.Exception Untranslate (System.Exception e)
		{
			if (e is Java.Lang.Throwable jt && jt.Handle != IntPtr.Zero && Get (jt.Handle) is System.Exception inner && !ReferenceEquals (inner, e))
				return inner;
			return e;
		}

		public static IntPtr CreateInstance (Type type, string sig, JValue [] args)
		{
			foreach (var b in BaseTypes (type)) {
				var r = b.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null)
					continue;
				var klass = FindClass (r.Name);
				if (klass == null || !IsJavaSide (klass))
					continue;
				var id = GetMethodID (klass, "<init>", sig, false);
				return NewRef (New (klass, id, args));
			}
			throw new Java.Lang.NoClassDefFoundError ("No Java class under " + type);
		}
	}
}
