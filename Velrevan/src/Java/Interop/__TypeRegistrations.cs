using System;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// This class is generated and required for the binding library.
	/// It contains generated mappings between Java and .NET type. Which enables the ability
	/// to call .NET code from Java. (e.g. overriden methods in subclasses.)
	/// </summary>
	class __TypeRegistrations
	{
		/// <summary>
		/// This method is intended to be called by the application and will register the
		/// package provided by this library.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Both lists are empty, so this call registers no package mappings.
			TypeManager.RegisterPackages (new string[] {
			}, new Converter<string, System.Type> [] {
			});
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;

			// Resolves the managed type name found for the Java type; yields null when that name
			// does not load.
			return System.Type.GetType (type);
		}
	}
}
