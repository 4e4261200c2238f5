// Stand-in for Xamarin.Android's Mono.Android: how the Java side holds a managed object as one of
// its own interfaces. Each call goes through the connector that the managed type's bound interface
// registers, as on a phone, so the binding's own n_* code runs.
using System;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public class JavaProxy : DispatchProxy
	{
		internal object Target;
		internal Type JavaInterface;

		internal static object Create (object target, Type javaInterface)
		{
			var p = (JavaProxy) DispatchProxy.Create (javaInterface, typeof (JavaProxy));
			p.Target = target;
			p.JavaInterface = javaInterface;
			return p;
		}

		protected override object Invoke (MethodInfo m, object [] args)
		{
			var javaName = JavaVM.JavaName (m.DeclaringType);
			var (bound, reg) = Registered (javaName, m);
			if (bound != null && !string.IsNullOrEmpty (reg.Connector))
				return CallConnector (bound, reg, m, args);
			return CallDirect (m, args);
		}

		(MemberInfo, RegisterAttribute) Registered (string javaName, MethodInfo m)
		{
			var type = Target.GetType ();
			foreach (var t in type.GetInterfaces ().Concat (Bases (type))) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || r.Name != javaName)
					continue;
				foreach (var cand in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var mr = cand.GetCustomAttribute<RegisterAttribute> (false);
					if (mr != null && mr.Name == m.Name && cand.GetParameters ().Length == m.GetParameters ().Length)
						return (cand, mr);
				}
			}
			return (null, null);
		}

		static System.Collections.Generic.IEnumerable<Type> Bases (Type t)
		{
			for (var b = t; b != null; b = b.BaseType)
				yield return b;
		}

		object CallConnector (MemberInfo bound, RegisterAttribute reg, MethodInfo m, object [] args)
		{
			var parts = reg.Connector.Split (new [] { ':' }, 2);
			Type holder = null;
			if (parts.Length == 2)
				holder = Type.GetType (parts [1].Replace ('/', '+').Trim ());
			if (holder == null && bound.DeclaringType.IsInterface) {
				var ir = bound.DeclaringType.GetCustomAttribute<RegisterAttribute> (false);
				if (ir != null && !string.IsNullOrEmpty (ir.Connector))
					holder = bound.DeclaringType.Assembly.GetType (ir.Connector.Replace ('/', '+'));
				holder ??= bound.DeclaringType.Assembly.GetTypes ().FirstOrDefault (x => x.Name == bound.DeclaringType.Name + "Invoker");
			}
			holder ??= bound.DeclaringType;
			MethodInfo getter = null;
			for (var h = holder; h != null && getter == null; h = h.BaseType)
				getter = h.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (getter == null)
				throw new MissingMethodException (holder.FullName, parts [0]);
			var d = (Delegate) getter.Invoke (null, null);
			var dps = d.Method.GetParameters ();
			var values = new object [dps.Length];
			// The n_* callback gets a zero JNIEnv pointer here, whereas a call coming from Java
			// passes the calling thread's non-zero JNIEnv.
			values [0] = IntPtr.Zero;
			values [1] = JavaVM.HandleOf (Target);
			var locals = new System.Collections.Generic.List<IntPtr> ();
			for (int i = 2; i < dps.Length; i++) {
				var arg = args [i - 2];
				if (dps [i].ParameterType == typeof (IntPtr)) {
					var h = JavaVM.NewRef (JavaVM.ToJava (arg));
					locals.Add (h);
					values [i] = h;
				} else
					values [i] = Convert.ChangeType (arg, dps [i].ParameterType);
			}
			object ret;
			try {
				ret = d.DynamicInvoke (values);
			} catch (TargetInvocationException e) {
				throw JavaVM.Untranslate (e.InnerException);
			} finally {
				foreach (var h in locals)
					JavaVM.Release (h);
			}
			if (m.ReturnType == typeof (void))
				return null;
			if (ret is IntPtr rh) {
				var o = JavaVM.Get (rh);
				JavaVM.Release (rh);
				return JavaVM.FromJava (o, m.ReturnType);
			}
			return m.ReturnType.IsPrimitive ? Convert.ChangeType (ret, m.ReturnType) : ret;
		}

		object CallDirect (MethodInfo m, object [] args)
		{
			var ps = m.GetParameters ();
			var target = Target.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault (x => string.Equals (x.Name, m.Name, StringComparison.OrdinalIgnoreCase) && x.GetParameters ().Length == ps.Length);
			if (target == null)
				throw new MissingMethodException (Target.GetType ().FullName, m.Name);
			var tps = target.GetParameters ();
			var values = new object [tps.Length];
			for (int i = 0; i < tps.Length; i++) {
				var pt = tps [i].ParameterType;
				values [i] = args [i] == null || pt.IsInstanceOfType (args [i]) ? args [i]
					: typeof (IJavaObject).IsAssignableFrom (pt) ? JavaVM.GetObject (JavaVM.HandleOf (args [i]), JniHandleOwnership.DoNotTransfer, pt)
					: JavaVM.FromJava (args [i], pt);
			}
			try {
				return JavaVM.FromJava (JavaVM.ToJava (target.Invoke (Target, values)), m.ReturnType);
			} catch (TargetInvocationException e) {
				throw JavaVM.Untranslate (e.InnerException);
			}
		}
	}
}
