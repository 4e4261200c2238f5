// Stand-in for the Android framework under Xamarin.Android's Mono.Android: the app's process (its
// main looper, Application, activity stack, services, receivers, alarms) and the device it runs
// on (data folder, radio, contacts and calendar tables, sticky broadcasts, what the screen logs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.AccessibilityServices;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Telephony;
using Android.Views.Accessibility;

namespace Android.App
{
	internal sealed class ActivityThread
	{
		internal static ActivityThread Current;
		internal readonly Looper Looper = new Looper ("main");
		internal readonly Assembly AppAssembly;
		internal readonly string Dir;
		internal readonly XElement Manifest;
		internal readonly string Package;
		internal readonly Resources Resources;
		internal readonly AlarmManager Alarms;
		internal Application App;
		internal bool Dead;
		internal readonly List<Activity> Stack = new List<Activity> ();
		internal readonly List<Dialog> Dialogs = new List<Dialog> ();
		internal readonly Dictionary<Type, Service> Services = new Dictionary<Type, Service> ();
		readonly HashSet<Type> started = new HashSet<Type> ();
		readonly List<(Type type, IServiceConnection conn, bool auto, Intent intent)> bindings = new List<(Type, IServiceConnection, bool, Intent)> ();
		readonly Dictionary<Type, IBinder> binders = new Dictionary<Type, IBinder> ();
		internal readonly List<(BroadcastReceiver receiver, IntentFilter filter, Context context)> Receivers = new List<(BroadcastReceiver, IntentFilter, Context)> ();
		internal readonly List<PhoneStateListener> PhoneListeners = new List<PhoneStateListener> ();
		internal readonly List<AccessibilityService> Accessibility = new List<AccessibilityService> ();
		int startId;

		ActivityThread (Assembly app)
		{
			AppAssembly = app;
			Dir = Path.GetDirectoryName (app.Location);
			Manifest = XElement.Load (Path.Combine (Dir, "AndroidManifest.xml"));
			Package = (string) Manifest.Attribute ("package");
			Resources = new Resources (this);
			Alarms = new AlarmManager (this);
		}

		/// <summary>Starts the app's process: its Application is made and created on the main looper.</summary>
		internal static ActivityThread Start (Assembly app)
		{
			var t = new ActivityThread (app);
			Current = t;
			t.Looper.Invoke (() => {
				var type = TypeOf (app, (string) t.Manifest.Element ("application")?.Attribute (PhoneSystem.A + "name"))
					?? app.GetTypes ().First (x => x.GetCustomAttribute<ApplicationAttribute> () != null);
				var ctor = type.GetConstructor (Type.EmptyTypes);
				t.App = (Application) (ctor != null ? ctor.Invoke (null)
					: Activator.CreateInstance (type, IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer));
				t.App.Process = t;
				t.App.OnCreate ();
				if (PhoneSystem.AccessibilityOn)
					t.EnableAccessibility (true);
				return 0;
			});
			return t;
		}

		/// <summary>The process dies: no lifecycle calls, its alarms, receivers and services go with it.</summary>
		internal void Kill ()
		{
			Dead = true;
			Looper.Quit ();
			// Cancelling alarms here differs from Android, where the system keeps an app's alarms
			// when its process dies and starts the process again when one fires; only a force stop
			// clears them there.
			Alarms.CancelAll ();
			if (Current == this)
				Current = null;
		}

		/// <summary>The user leaves every screen of the app: each activity is paused, stopped and destroyed.</summary>
		internal void CloseAll ()
		{
			Looper.Invoke (() => {
				while (Top != null) {
					var a = Top;
					a.PerformPause ();
					Stack.Remove (a);
					a.PerformStop ();
					a.PerformDestroy ();
				}
				lock (Dialogs)
					Dialogs.Clear ();
				return 0;
			});
		}

		internal static void Crash (System.Exception e)
		{
			// Only logs and records the exception here; the process keeps running, unlike Android,
			// where an uncaught exception ends the app's process.
			PhoneSystem.Log ("CRASH: " + e);
			PhoneSystem.Crashes.Add (e);
		}

		// ---- names and types ----------------------------------------------------------------
		/// <summary>A component's Java name: the attribute's Name, else the lower-cased namespace, a dot and the class name.</summary>
		internal static string JavaNameOf (Type t)
		{
			var named = t.GetCustomAttributes (false).Where (a => a is ActivityAttribute || a is ServiceAttribute || a is ApplicationAttribute).Select (a => a.GetType ().GetProperty ("Name")?.GetValue (a) as string).FirstOrDefault (n => n != null);
			return named ?? (t.Namespace ?? "").ToLowerInvariant () + "." + t.Name;
		}

		static Type TypeOf (Assembly app, string javaName)
		{
			return javaName == null ? null : app.GetTypes ().FirstOrDefault (t => typeof (Context).IsAssignableFrom (t) && JavaNameOf (t) == javaName);
		}

		internal Type Resolve (Intent intent)
		{
			var c = intent.Component;
			if (c == null || c.PackageName != Package)
				return null;
			return TypeOf (AppAssembly, c.ClassName.StartsWith (".") ? Package + c.ClassName : c.ClassName);
		}

		internal Type Launcher ()
		{
			var main = Manifest.Descendants ("activity").FirstOrDefault (a => a.Descendants ("action").Any (x => (string) x.Attribute (PhoneSystem.A + "name") == Intent.ActionMain));
			return TypeOf (AppAssembly, (string) main?.Attribute (PhoneSystem.A + "name"))
				?? AppAssembly.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
		}

		// ---- activities ---------------------------------------------------------------------
		internal Activity Top => Stack.Count > 0 ? Stack [Stack.Count - 1] : null;

		internal void StartActivity (Intent intent, Activity caller, int requestCode)
		{
			var copy = intent.Marshal ();
			Looper.Post (() => {
				var type = Resolve (intent);
				// Only an explicit component of this package resolves, so any other intent, even
				// one matching this app's own intent filters, opens an OutsideActivity here;
				// Android resolves implicit intents by filters and throws
				// ActivityNotFoundException when nothing matches.
				var a = type != null ? (Activity) Activator.CreateInstance (type) : new OutsideActivity ();
				if (type == null)
					PhoneSystem.Log ("started outside the app: " + intent);
				a.Attach (this, copy, caller, requestCode);
				var prev = Top;
				prev?.PerformPause ();
				Stack.Add (a);
				a.PerformLaunch ();
				prev?.PerformStop ();
			});
		}

		internal void Finish (Activity a)
		{
			Looper.Post (() => {
				int i = Stack.IndexOf (a);
				if (i < 0)
					return;
				bool top = i == Stack.Count - 1;
				if (top)
					a.PerformPause ();
				Stack.RemoveAt (i);
				if (top && Top != null) {
					if (a.RequestCode >= 0 && a.Caller == Top)
						Top.PerformResult (a.RequestCode, a.ResultCode, a.ResultData);
					Top.PerformRestart ();
				}
				a.PerformStop ();
				a.PerformDestroy ();
				Dialogs.RemoveAll (d => d.Context == a);
			});
		}

		// ---- services -----------------------------------------------------------------------
		internal ComponentName StartService (Intent intent)
		{
			var type = Resolve (intent);
			if (type == null || !typeof (Service).IsAssignableFrom (type))
				return null;
			lock (Services) {
				// Create runs OnCreate at once on the calling thread here, while Android calls a
				// service's onCreate on the app's main thread; only OnStartCommand is posted to
				// the looper.
				var s = Create (type);
				started.Add (type);
				int id = ++startId;
				Looper.Post (() => s.OnStartCommand (intent, 0, id));
			}
			return intent.Component;
		}

		Service Create (Type type)
		{
			if (Services.TryGetValue (type, out var s))
				return s;
			s = (Service) Activator.CreateInstance (type);
			s.Process = this;
			Services [type] = s;
			s.OnCreate ();
			foreach (var b in bindings.Where (b => b.type == type).ToList ())
				Connect (s, b.conn, b.intent);
			return s;
		}

		void Connect (Service s, IServiceConnection conn, Intent intent)
		{
			var type = s.GetType ();
			if (!binders.TryGetValue (type, out var binder))
				binders [type] = binder = s.OnBind (intent);
			var name = new ComponentName (Package, JavaNameOf (type));
			Looper.Post (() => {
				lock (Services)
					if (!bindings.Any (b => b.conn == conn) || !Services.ContainsKey (type))
						return;
				conn.OnServiceConnected (name, binder);
			});
		}

		internal bool StopService (Intent intent)
		{
			var type = Resolve (intent);
			lock (Services) {
				if (type == null || !Services.ContainsKey (type))
					return false;
				started.Remove (type);
				DestroyIfUnused (type);
			}
			return true;
		}

		/// <summary>Without AutoCreate a binding waits for the service to be started and never keeps it alive.</summary>
		internal bool BindService (Intent intent, IServiceConnection conn, Bind flags)
		{
			var type = Resolve (intent);
			if (type == null || !typeof (Service).IsAssignableFrom (type))
				return false;
			lock (Services) {
				bool auto = (flags & Bind.AutoCreate) != 0;
				bindings.Add ((type, conn, auto, intent));
				if (Services.TryGetValue (type, out var s))
					Connect (s, conn, intent);
				else if (auto)
					Create (type);
			}
			return true;
		}

		internal void UnbindService (IServiceConnection conn)
		{
			lock (Services) {
				int i = bindings.FindIndex (b => b.conn == conn);
				if (i < 0)
					throw new Java.Lang.IllegalArgumentException ("Service not registered: " + conn);
				var b = bindings [i];
				bindings.RemoveAt (i);
				if (bindings.Any (x => x.type == b.type) || !Services.TryGetValue (b.type, out var s))
					return;
				s.OnUnbind (b.intent);
				binders.Remove (b.type);
				DestroyIfUnused (b.type);
			}
		}

		void DestroyIfUnused (Type type)
		{
			if (started.Contains (type) || bindings.Any (b => b.type == type && b.auto))
				return;
			var s = Services [type];
			Services.Remove (type);
			binders.Remove (type);
			s.OnDestroy ();
		}

		internal IEnumerable<ComponentName> RunningServices ()
		{
			lock (Services)
				return Services.Keys.Select (t => new ComponentName (Package, JavaNameOf (t))).ToList ();
		}

		// ---- broadcasts ---------------------------------------------------------------------
		/// <summary>Registers the receiver (none: only reads the sticky intent) and returns the last sticky intent it matches.</summary>
		internal Intent RegisterReceiver (Context context, BroadcastReceiver receiver, IntentFilter filter)
		{
			if (receiver != null)
				lock (Receivers)
					Receivers.Add ((receiver, filter, context));
			return PhoneSystem.StickyFor (filter);
		}

		internal void UnregisterReceiver (BroadcastReceiver receiver)
		{
			lock (Receivers)
				if (Receivers.RemoveAll (r => r.receiver == receiver) == 0)
					throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
		}

		/// <summary>Each registered receiver whose filter matches gets the intent on the main looper.</summary>
		internal void SendBroadcast (Intent intent)
		{
			// Only receivers registered at runtime get the broadcast here, unlike Android, which
			// can also deliver it to receivers the manifest declares.
			List<(BroadcastReceiver receiver, IntentFilter filter, Context context)> targets;
			lock (Receivers)
				targets = Receivers.Where (r => r.filter.Matches (intent)).ToList ();
			foreach (var r in targets)
				Looper.Post (() => {
					lock (Receivers)
						if (!Receivers.Contains (r))
							return;
					r.receiver.OnReceive (r.context, intent);
				});
		}

		// ---- system services ----------------------------------------------------------------
		internal Java.Lang.Object SystemService (Context context, string name)
		{
			switch (name) {
			case Context.ActivityService: return new ActivityManager (this);
			case Context.AlarmService: return Alarms;
			case Context.TelephonyService: return new TelephonyManager (this);
			case Context.LayoutInflaterService: return Android.Views.LayoutInflater.From (context);
			case "irda": return new IrdaManager ();
			}
			// Any other name gives null here, including names such as Context.NotificationService
			// for which Android returns a manager.
			return null;
		}

		// ---- accessibility ------------------------------------------------------------------
		/// <summary>Turns on or off the accessibility services the manifest declares.</summary>
		internal void EnableAccessibility (bool on)
		{
			Looper.Invoke (() => {
				if (!on) {
					foreach (var s in Accessibility)
						s.OnDestroy ();
					Accessibility.Clear ();
					return 0;
				}
				// Every manifest service with this permission is turned on here, whereas Android
				// runs only those the user has enabled in the device's settings.
				var names = Manifest.Descendants ("service")
					.Where (s => (string) s.Attribute (PhoneSystem.A + "permission") == "android.permission.BIND_ACCESSIBILITY_SERVICE")
					.Select (s => (string) s.Attribute (PhoneSystem.A + "name"));
				foreach (var n in names) {
					var type = TypeOf (AppAssembly, n);
					if (type == null || Accessibility.Any (a => a.GetType () == type))
						continue;
					var s = (AccessibilityService) Activator.CreateInstance (type);
					s.Process = this;
					Accessibility.Add (s);
					s.OnCreate ();
					s.Connected ();
				}
				return 0;
			});
		}

		internal void Notify (AccessibilityEvent e)
		{
			Looper.Post (() => {
				// Every connected service gets every event here; Android delivers only the event
				// types and packages each service's configuration asks for.
				foreach (var s in Accessibility.ToList ())
					s.OnAccessibilityEvent (e);
			});
		}
	}

	/// <summary>Another app's screen that an intent without a component of this app opened.</summary>
	internal sealed class OutsideActivity : Activity
	{
		public override string ToString () => "outside the app: " + Intent;
	}

	/// <summary>The device under the app: it outlives the app's process.</summary>
	internal static class PhoneSystem
	{
		internal static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
		internal static string DataDir = Path.Combine (Path.GetTempPath (), "quavilor-device");
		internal static string Line1Number = "5550100";
		internal static CallState CallState;
		internal static string IncomingNumber;
		internal static bool AccessibilityOn;
		internal static readonly Dictionary<string, Intent> Sticky = new Dictionary<string, Intent> ();
		internal static readonly Dictionary<string, List<Dictionary<string, object>>> Tables = new Dictionary<string, List<Dictionary<string, object>>> {
			{ "contacts", new List<Dictionary<string, object>> () },
			{ "events", new List<Dictionary<string, object>> () },
			{ "reminders", new List<Dictionary<string, object>> () },
		};
		internal static readonly List<string> Toasts = new List<string> ();
		internal static readonly List<System.Exception> Crashes = new List<System.Exception> ();
		internal static Action<string> Output = _ => { };

		/// <summary>A new device: empty tables, no sticky broadcasts, its files under the given folder.</summary>
		internal static void Reset (string dataDir)
		{
			DataDir = dataDir;
			CallState = CallState.Idle;
			IncomingNumber = null;
			AccessibilityOn = false;
			lock (Sticky)
				Sticky.Clear ();
			foreach (var t in Tables.Values)
				lock (t)
					t.Clear ();
			lock (Toasts)
				Toasts.Clear ();
			Crashes.Clear ();
		}

		internal static void Log (string line)
		{
			Output (line);
		}

		internal static Intent StickyFor (IntentFilter filter)
		{
			lock (Sticky)
				return Sticky.Values.LastOrDefault (filter.Matches);
		}

		/// <summary>A broadcast from the system; a sticky one is kept for later registrations.</summary>
		internal static void Broadcast (Intent intent, bool sticky = false)
		{
			if (sticky)
				lock (Sticky)
					Sticky [intent.Action] = intent;
			ActivityThread.Current?.SendBroadcast (intent);
		}

		/// <summary>The radio's call state changes: listeners hear it, then PHONE_STATE is broadcast.</summary>
		internal static void SetCallState (CallState state, string number)
		{
			CallState = state;
			IncomingNumber = number;
			var t = ActivityThread.Current;
			if (t != null) {
				List<PhoneStateListener> listeners;
				lock (t.PhoneListeners)
					listeners = t.PhoneListeners.ToList ();
				foreach (var l in listeners)
					t.Looper.Post (() => l.OnCallStateChanged (state, number));
			}
			var i = new Intent ("android.intent.action.PHONE_STATE");
			i.PutExtra ("state", state == CallState.Ringing ? "RINGING" : state == CallState.Offhook ? "OFFHOOK" : "IDLE");
			if (number != null)
				i.PutExtra ("incoming_number", number);
			Broadcast (i);
		}

		internal static long AddRow (string table, Dictionary<string, object> row)
		{
			var rows = Tables [table];
			lock (rows) {
				long id = rows.Count + 1;
				row ["_id"] = id;
				rows.Add (row);
				return id;
			}
		}
	}

	/// <summary>The IR emitter the "irda" service gives; its method is reached by Java reflection.</summary>
	internal sealed class IrdaManager : Java.Lang.Object
	{
		public void write_irsend (string data)
		{
			PhoneSystem.Log ("IR sent: " + data);
		}
	}
}
