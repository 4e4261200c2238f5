// Stand-in for Xamarin.Android's Mono.Android: android.content.res.Resources (ids map to names
// through the app's Resource class; strings come from values/strings.xml in its Resources folder),
// Configuration, DisplayMetrics and android.content.pm.PackageManager (from the manifest).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Util;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		readonly ActivityThread process;
		Dictionary<int, string> names;
		Dictionary<string, string> strings;

		internal Resources (ActivityThread process) { this.process = process; }

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();

		public Configuration Configuration { get; } = new Configuration ();

		public string GetString (int id)
		{
			strings ??= XElement.Load (Path.Combine (Folder, "values", "strings.xml")).Elements ("string")
				.ToDictionary (e => (string) e.Attribute ("name"), e => e.Value.Replace ("\\n", "\n").Replace ("\\'", "'").Replace ("\\\"", "\""));
			var n = NameOf (id);
			if (n == null || !n.StartsWith ("string/") || !strings.TryGetValue (n.Substring (7), out var s))
				throw new NotFoundException ("String resource ID #0x" + id.ToString ("x"));
			return s;
		}

		internal string Folder => Path.Combine (process.Dir, "Resources");

		/// <summary>"kind/name" of an id, from the app's Resource class or Android.Resource.</summary>
		internal string NameOf (int id)
		{
			if (names == null) {
				var app = process.AppAssembly.GetTypes ().First (t => t.Name == "Resource" && t.GetNestedType ("Id") != null);
				names = new Dictionary<int, string> ();
				foreach (var kind in typeof (Android.Resource).GetNestedTypes ().Concat (app.GetNestedTypes ()))
					foreach (var f in kind.GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (int)))
						names [(int) f.GetValue (null)] = kind.Name.ToLowerInvariant () + "/" + (kind.DeclaringType == typeof (Android.Resource)
							? System.Text.RegularExpressions.Regex.Replace (f.Name, "(?<=.)([A-Z])", "_$1").ToLowerInvariant () : f.Name);
			}
			return names.TryGetValue (id, out var n) ? n : null;
		}

		/// <summary>The id an XML reference names: "@+id/x", "@string/x", "@android:id/list".</summary>
		internal int IdOf (string reference)
		{
			var r = reference.TrimStart ('@', '+');
			var android = r.StartsWith ("android:");
			r = android ? r.Substring (8) : r;
			NameOf (0);
			foreach (var kv in names)
				if (kv.Value == r && (kv.Key >> 24 == 1) == android)
					return kv.Key;
			throw new NotFoundException ("No resource " + reference);
		}

		internal XElement Xml (int id, string kind)
		{
			var n = NameOf (id);
			if (n == null || !n.StartsWith (kind + "/"))
				throw new NotFoundException (kind + " resource ID #0x" + id.ToString ("x"));
			return XElement.Load (Path.Combine (Folder, kind, n.Substring (kind.Length + 1) + ".xml"));
		}

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string message) : base (message) { }
		}
	}

	public class Configuration : Java.Lang.Object
	{
	}
}

namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; } = 480;
		public int HeightPixels { get; set; } = 800;
		public float Density { get; set; } = 1.5f;
	}

	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
		Sp = 2,
	}

	public static class TypedValue
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			return unit == ComplexUnitType.Px ? value : value * metrics.Density;
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}

	[Flags]
	public enum PackageInfoFlags
	{
		Activities = 1,
	}

	public class PackageManager : Java.Lang.Object
	{
		readonly ActivityThread process;

		internal PackageManager (ActivityThread process) { this.process = process; }

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != process.Package)
				throw new NameNotFoundException (packageName);
			return new PackageInfo {
				PackageName = packageName,
				VersionName = (string) process.Manifest.Attribute (PhoneSystem.A + "versionName"),
				VersionCode = (int?) process.Manifest.Attribute (PhoneSystem.A + "versionCode") ?? 0,
			};
		}

		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string message) : base (message) { }
		}
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
	}
}
