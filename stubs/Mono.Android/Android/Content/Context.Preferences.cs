// Stand-in for Xamarin.Android's Mono.Android: android.content.SharedPreferences and
// Context.getSharedPreferences. Each preferences file is an XML map in the app's data folder on the
// device (shared_prefs/NAME.xml); one object per file, shared by all its callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0,
	}

	[Register ("android/content/SharedPreferences", "", "")]
	public interface ISharedPreferences : IJavaObject
	{
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	[Register ("android/content/SharedPreferences$Editor", "", "")]
	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
		ISharedPreferencesEditor Clear ();
		bool Commit ();
		void Apply ();
	}

	public abstract partial class Context
	{
		static readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences> ();

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			var path = Path.GetFullPath (Path.Combine (Path.GetDirectoryName (FilesDir.Path), "shared_prefs", name + ".xml"));
			lock (preferences) {
				if (!preferences.TryGetValue (path, out var p))
					preferences [path] = p = new SharedPreferences (path);
				return p;
			}
		}

		sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
		{
			readonly string path;
			readonly Dictionary<string, string> values;

			public SharedPreferences (string path)
			{
				this.path = path;
				// Only string entries are read, so int, boolean, long, float and string-set
				// entries that Android also writes in this file are dropped here and lost at the
				// next commit, which rewrites the file.
				values = File.Exists (path)
					? XElement.Load (path).Elements ("string").ToDictionary (e => (string) e.Attribute ("name"), e => e.Value)
					: new Dictionary<string, string> ();
			}

			public string GetString (string key, string defValue)
			{
				lock (values)
					return values.TryGetValue (key, out var v) ? v : defValue;
			}

			public ISharedPreferencesEditor Edit () => new Editor (this);

			sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
			{
				readonly SharedPreferences owner;
				readonly Dictionary<string, string> changes = new Dictionary<string, string> ();
				bool clear;

				public Editor (SharedPreferences owner) { this.owner = owner; }

				public ISharedPreferencesEditor PutString (string key, string value) { changes [key] = value; return this; }
				public ISharedPreferencesEditor Remove (string key) { changes [key] = null; return this; }
				public ISharedPreferencesEditor Clear () { clear = true; return this; }
				/// <summary>
				/// Writes to disk at once, where Android's apply updates memory and writes in the
				/// background.
				/// </summary>
				public void Apply () => Commit ();

				public bool Commit ()
				{
					var values = owner.values;
					lock (values) {
						if (clear)
							values.Clear ();
						foreach (var c in changes)
							if (c.Value == null)
								values.Remove (c.Key);
							else
								values [c.Key] = c.Value;
						changes.Clear ();
						clear = false;
						Directory.CreateDirectory (Path.GetDirectoryName (owner.path));
						new XElement ("map", values.Select (kv => new XElement ("string", new XAttribute ("name", kv.Key), kv.Value))).Save (owner.path + ".tmp");
						File.Move (owner.path + ".tmp", owner.path, true);
					}
					return true;
				}
			}
		}
	}
}
