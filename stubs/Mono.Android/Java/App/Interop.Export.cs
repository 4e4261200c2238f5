// Stand-in for Xamarin.Android's Mono.Android.Export: [ExportField] names the static method that
// gives a Java static field (Parcelable's CREATOR).
using System;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class ExportFieldAttribute : Attribute
	{
		public ExportFieldAttribute (string name) { Name = name; }

		public string Name { get; }
	}
}
