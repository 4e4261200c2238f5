// Stand-in for Xamarin.Android's Mono.Android: android.os.Bundle, Parcel, Parcelable, Binder and
// Build. Parcelables cross between components through a Parcel: WriteToParcel, then CREATOR.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> Map;

		public Bundle () { Map = new Dictionary<string, object> (); }

		public Bundle (Bundle b) { Map = new Dictionary<string, object> (b.Map); }

		public void PutString (string key, string value) => Map [key] = value;

		public void PutInt (string key, int value) => Map [key] = value;

		public string GetString (string key) => Map.TryGetValue (key, out var v) ? v as string : null;

		public int GetInt (string key) => Map.TryGetValue (key, out var v) && v is int i ? i : 0;

		public Java.Lang.Object Get (string key) => Map.TryGetValue (key, out var v) ? Java.Lang.Object.Wrap (v) : null;

		/// <summary>The copy a receiving component gets: each parcelable written to a Parcel and made again by its CREATOR.</summary>
		internal Bundle Marshal ()
		{
			var b = new Bundle ();
			// Only IParcelable values and lists whose items are all parcelables (an empty list
			// too) go through a Parcel. Any other value, a nested Bundle among them, reaches the
			// receiver as the same object, whereas Android parcels the whole bundle.
			foreach (var kv in Map)
				b.Map [kv.Key] = kv.Value switch {
					IParcelable p => Parcel.Copy (p),
					IList l when l.Cast<object> ().All (x => x is IParcelable) && !(l is string) => l.Cast<IParcelable> ().Select (x => (IParcelable) Parcel.Copy (x)).ToList (),
					var v => v,
				};
			return b;
		}

		public override string ToString () => "Bundle[" + string.Join (", ", Map.Select (kv => kv.Key + "=" + kv.Value)) + "]";
	}

	public sealed class Parcel : Java.Lang.Object
	{
		readonly List<object> data = new List<object> ();
		int position;

		Parcel () { }

		public static Parcel Obtain () => new Parcel ();

		public void WriteString (string val) => Write (val);

		public void WriteInt (int val) => Write (val);

		public string ReadString () => (string) Read ();

		public int ReadInt () => (int) (Read () ?? 0);

		public void SetDataPosition (int pos) => position = pos;

		void Write (object v)
		{
			if (position < data.Count)
				data [position] = v;
			else
				data.Add (v);
			position++;
		}

		object Read () => position < data.Count ? data [position++] : null;

		internal static Java.Lang.Object Copy (IParcelable p)
		{
			var parcel = Obtain ();
			p.WriteToParcel (parcel, ParcelableWriteFlags.None);
			parcel.SetDataPosition (0);
			return Creator (p.GetType ()).CreateFromParcel (parcel);
		}

		/// <summary>The class's static CREATOR: a field of that name or a method exported as it.</summary>
		static IParcelableCreator Creator (Type t)
		{
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static;
			var f = t.GetField ("CREATOR", all);
			if (f != null)
				return (IParcelableCreator) f.GetValue (null);
			var m = t.GetMethods (all).FirstOrDefault (x => x.GetCustomAttribute<Java.Interop.ExportFieldAttribute> ()?.Name == "CREATOR");
			if (m == null)
				throw new BadParcelableException ("Parcelable protocol requires a CREATOR object called CREATOR on class " + t.FullName);
			return (IParcelableCreator) m.Invoke (null, null);
		}
	}

	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	public interface IParcelableCreator : IJavaObject
	{
		Java.Lang.Object CreateFromParcel (Parcel source);
		Java.Lang.Object[] NewArray (int size);
	}

	[Flags]
	public enum ParcelableWriteFlags
	{
		None = 0,
		ReturnValue = 1,
	}

	public interface IBinder : IJavaObject
	{
	}

	public class Binder : Java.Lang.Object, IBinder
	{
		public Binder () { }
	}

	public enum BuildVersionCodes
	{
		IceCreamSandwich = 14,
		JellyBeanMr1 = 17,
	}

	/// <summary>
	/// Both values are fixed in this stub: Serial always gives the same text and VERSION.SdkInt
	/// always JellyBeanMr1 (17), where Android reports the device's own.
	/// </summary>
	public static class Build
	{
		/// <summary>The device's serial number.</summary>
		public static string Serial => "QTV0000000001";

		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.JellyBeanMr1;
		}
	}

	public class BadParcelableException : Java.Lang.RuntimeException
	{
		public BadParcelableException (string message) : base (message) { }
	}
}
