// Stand-in for Xamarin.Android's Mono.Android: android.content.Intent, IntentFilter, ComponentName,
// BroadcastReceiver and the service connection types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionBatteryLow = "android.intent.action.BATTERY_LOW";
		public const string ActionBatteryChanged = "android.intent.action.BATTERY_CHANGED";

		Bundle extras;

		public Intent () { }

		public Intent (string action) { Action = action; }

		public Intent (string action, Android.Net.Uri uri) : this (action) { Data = uri; }

		public Intent (Context packageContext, Type type)
		{
			Component = new ComponentName (packageContext.PackageName, ActivityThread.JavaNameOf (type));
		}

		public string Action { get; set; }

		public Android.Net.Uri Data { get; set; }

		public ComponentName Component { get; set; }

		public Bundle Extras => extras == null ? null : new Bundle (extras);

		Bundle Put (string name, object value)
		{
			(extras ??= new Bundle ()).Map [name] = value;
			return extras;
		}

		public Intent PutExtra (string name, string value) { Put (name, value); return this; }

		public Intent PutExtra (string name, int value) { Put (name, value); return this; }

		public Intent PutExtra (string name, IParcelable value) { Put (name, value); return this; }

		internal Intent PutExtra (string name, object value) { Put (name, value); return this; }

		public Intent PutParcelableArrayListExtra (string name, IList<IParcelable> value) { Put (name, value?.ToList ()); return this; }

		object Extra (string name) => extras != null && extras.Map.TryGetValue (name, out var v) ? v : null;

		public string GetStringExtra (string name) => Extra (name) as string;

		public int GetIntExtra (string name, int defaultValue) => Extra (name) is int i ? i : defaultValue;

		public Java.Lang.Object GetParcelableExtra (string name) => Extra (name) as Java.Lang.Object;

		public IList GetParcelableArrayListExtra (string name) => Extra (name) as IList;

		/// <summary>The intent a receiving activity gets: extras through a Parcel.</summary>
		internal Intent Marshal ()
		{
			return new Intent { Action = Action, Data = Data, Component = Component, extras = extras?.Marshal () };
		}

		public bool FilterEquals (Intent other)
		{
			// Components are compared by class name only, and type and categories are not checked,
			// unlike Android, which also compares the package, type and categories.
			return other != null && other.Action == Action && other.Data?.ToString () == Data?.ToString () && other.Component?.ClassName == Component?.ClassName;
		}

		public override string ToString ()
		{
			// Prints bare values, where Android labels each with act=, dat=, cmp= and so on.
			var parts = new [] { Action, Data?.ToString (), Component?.ClassName, extras?.ToString () };
			return "Intent { " + string.Join (" ", parts.Where (p => !string.IsNullOrEmpty (p))) + " }";
		}
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter () { }

		public IntentFilter (string action) { AddAction (action); }

		public void AddAction (string action) => actions.Add (action);

		internal IEnumerable<string> Actions => actions;

		/// <summary>
		/// Only the action is matched; Android also checks categories and data, and rejects an
		/// intent with data when the filter lists none.
		/// </summary>
		internal bool Matches (Intent intent) => actions.Contains (intent.Action);
	}

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; }

		public string ClassName { get; }

		public override string ToString () => "ComponentInfo{" + PackageName + "/" + ClassName + "}";
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver () { }

		public abstract void OnReceive (Context context, Intent intent);
	}

	public interface IServiceConnection : IJavaObject
	{
		void OnServiceConnected (ComponentName name, IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}

	[Flags]
	public enum Bind
	{
		AutoCreate = 1,
	}
}
