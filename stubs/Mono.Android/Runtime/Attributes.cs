// Stand-in for Xamarin.Android's Mono.Android: the attributes and small types of Android.Runtime
// that bound code is written against.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
		| AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; set; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Enum | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter | AttributeTargets.Property)]
	public sealed class GenericEnumerableAttribute : Attribute
	{
		public GenericEnumerableAttribute (Type type) { Type = type; }
		public Type Type { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 0x10,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// This stub returns the delegate itself, while Xamarin wraps it so that a managed
			// exception is reported instead of crossing into Java.
			return dlg;
		}
	}

	/// <summary>Java package to managed type mappings that a binding registers.</summary>
	public static class TypeManager
	{
		static readonly System.Collections.Generic.List<(string [] packages, Converter<string, Type> [] lookups)> registered = new ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (registered)
				registered.Add ((packages, lookups));
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			if (mappings == null)
				return null;
			foreach (var m in mappings) {
				int i = m.IndexOf (':');
				if (i > 0 && m.Substring (0, i) == javaType)
					return m.Substring (i + 1);
			}
			return null;
		}
	}

	/// <summary>Keeps the app's Resource ids as they are: the designer values are the ids.</summary>
	public static class ResourceIdManager
	{
		/// <summary>
		/// This does nothing, unlike Xamarin's version, which runs the UpdateIdValues of the app's
		/// Resource designer type.
		/// </summary>
		public static void UpdateIdValues () { }
	}
}
