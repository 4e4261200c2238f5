// Stand-in for the phone itself: boots the app's process on the Android stand-in, shows its screen
// as text and takes the user's input (taps, text, list rows, menu, dialog buttons, back) and the
// outside world's (calls, SMS, contacts, calendar events, battery, app notifications). The console
// program and the tests drive this same class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.Accessibility;
using Android.Widget;

namespace Device
{
	public sealed partial class Phone : IDisposable
	{
		readonly string appPath;
		readonly List<string> log = new List<string> ();
		int battery = 100;
		int toastsShown;

		/// <summary>A new phone whose files live under dataDir; appPath is the app's assembly (default: QuavilorTVNotifier.dll beside this program).</summary>
		public Phone (string dataDir, string appPath = null)
		{
			this.appPath = appPath ?? Path.Combine (AppContext.BaseDirectory, "QuavilorTVNotifier.dll");
			DataDir = Path.GetFullPath (dataDir);
			ActivityThread.Current?.Kill ();
			PhoneSystem.Reset (DataDir);
			PhoneSystem.Output = line => {
				lock (log)
					log.Add (line);
				Output?.Invoke (line);
			};
			Battery (100);
		}

		public string DataDir { get; }

		/// <summary>Each line the device logs as it happens (toasts, IR, outside intents, crashes).</summary>
		public Action<string> Output { get; set; }

		public IReadOnlyList<string> Log { get { lock (log) return log.ToList (); } }

		public IReadOnlyList<string> Toasts { get { lock (PhoneSystem.Toasts) return PhoneSystem.Toasts.ToList (); } }

		public IReadOnlyList<Exception> Crashes => PhoneSystem.Crashes.ToList ();

		static ActivityThread App => ActivityThread.Current ?? throw new InvalidOperationException ("The app is not running.");

		/// <summary>The class name of the screen on top, or null on the home screen.</summary>
		public string Activity => ActivityThread.Current?.Top?.GetType ().Name;

		// ---- the app's process --------------------------------------------------------------
		/// <summary>Starts the app (its process if needed) at its launcher activity, unless a screen of it is open.</summary>
		public void Start ()
		{
			var t = ActivityThread.Current ?? ActivityThread.Start (Assembly.LoadFrom (appPath));
			if (t.Looper.Invoke (() => t.Top != null))
				return;
			var launcher = new Intent (Intent.ActionMain) { Component = new ComponentName (t.Package, ActivityThread.JavaNameOf (t.Launcher ())) };
			t.Looper.Invoke (() => { t.StartActivity (launcher, null, -1); return 0; });
			Idle ();
		}

		/// <summary>The user leaves the app and the system ends its process; it starts again.</summary>
		public void Restart ()
		{
			Kill (false);
			Start ();
		}

		/// <summary>The user leaves the app and the emulated process ends with Application.OnTerminate.</summary>
		public void Terminate () => Kill (true);

		void Kill (bool terminate)
		{
			var t = ActivityThread.Current;
			if (t == null)
				return;
			t.CloseAll ();
			if (terminate)
				t.Looper.Invoke (() => { t.App.OnTerminate (); return 0; });
			t.Kill ();
		}

		/// <summary>The phone is put away: the user leaves the app and its process ends.</summary>
		public void Dispose () => Kill (false);

		/// <summary>Waits until the main looper has nothing to do soon (1.5 s).</summary>
		public void Idle (int timeoutMillis = 15000)
		{
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			int calm = 0;
			while (calm < 3 && DateTime.UtcNow < end) {
				var t = ActivityThread.Current;
				calm = t == null || t.Looper.IsIdle (1500) ? calm + 1 : 0;
				Thread.Sleep (20);
			}
		}

		/// <summary>Polls until the condition holds (on the main looper, between its work).</summary>
		public bool WaitFor (Func<bool> condition, int timeoutMillis = 15000)
		{
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			while (DateTime.UtcNow < end) {
				var t = ActivityThread.Current;
				if (t != null && t.Looper.Invoke (condition))
					return true;
				Thread.Sleep (50);
			}
			return false;
		}

		T OnUi<T> (Func<T> work)
		{
			var result = App.Looper.Invoke (work);
			Idle ();
			return result;
		}

		void OnUi (Action work) => OnUi (() => { work (); return 0; });

		// ---- what the user does -------------------------------------------------------------
		public void Tap (string id) => OnUi (() => Touch (Find (id), 50));

		public void LongTap (string id) => OnUi (() => Touch (Find (id), 700));

		/// <summary>Types the text into a field, replacing what it held.</summary>
		public void Type (string id, string text) => OnUi (() => ((TextView) Find (id)).Text = text);

		public void TapRow (string list, int row) => OnUi (() => Touch (Row (list, row), 50));

		public void LongTapRow (string list, int row) => OnUi (() => Touch (Row (list, row), 700));

		/// <summary>A fast swipe to the right across each of the list's rows, one after the other: the
		/// finger's screen positions, each given to the row in its own coordinates, which move as the
		/// row moves.</summary>
		public void SwipeRow (string list, params int[] rows)
		{
			OnUi (() => {
				foreach (int row in rows) {
					var v = Row (list, row);
					long t = SystemClock.UptimeMillis ();
					foreach (var (at, action, x) in new [] { (0, MotionEventActions.Down, 20), (100, MotionEventActions.Move, 170), (200, MotionEventActions.Move, 370), (250, MotionEventActions.Up, 370) }) {
						var e = MotionEvent.Obtain (t, t + at, action, x, 10, 0);
						e.OffsetLocation (-v.GetX (), 0);
						v.DispatchTouchEvent (e);
					}
				}
			});
		}

		static void Touch (View v, int holdMillis)
		{
			long t = SystemClock.UptimeMillis ();
			v.DispatchTouchEvent (MotionEvent.Obtain (t, t, MotionEventActions.Down, 10, 10, 0));
			v.DispatchTouchEvent (MotionEvent.Obtain (t, t + holdMillis, MotionEventActions.Up, 10, 10, 0));
		}

		/// <summary>The menu key: the options menu's item titles.</summary>
		public IReadOnlyList<string> Menu () => OnUi (() => OptionsMenu ().Items.Select (i => i.Title).ToList ());

		public void SelectMenu (string title)
		{
			OnUi (() => {
				var item = OptionsMenu ().Items.FirstOrDefault (i => i.Title == title || Name (i.ItemId) == title)
					?? throw new ArgumentException ("No menu item " + title);
				Top.OnOptionsItemSelected (item);
			});
		}

		Android.Views.Menu OptionsMenu ()
		{
			var a = Top;
			if (a.OptionsMenu == null) {
				a.OptionsMenu = new Android.Views.Menu ();
				a.OnCreateOptionsMenu (a.OptionsMenu);
			}
			return a.OptionsMenu;
		}

		/// <summary>The action bar's home (up) button.</summary>
		public void Up () => OnUi (() => Top.OnOptionsItemSelected (new Android.Views.MenuItem (Android.Resource.Id.Home, "Home")));

		/// <summary>Taps the open dialog's button with that text.</summary>
		public void Button (string text)
		{
			OnUi (() => {
				var d = Dialog as AlertDialog ?? throw new InvalidOperationException ("No dialog is open.");
				var b = d.Buttons.Values.FirstOrDefault (x => x.Text == text) ?? throw new ArgumentException ("No button " + text);
				Touch (b, 50);
			});
		}

		public void Back ()
		{
			OnUi (() => {
				var d = Dialog;
				if (d == null)
					Top?.OnBackPressed ();
				else if (d.Cancelable)
					d.Cancel ();
			});
		}

		// ---- the outside world --------------------------------------------------------------
		/// <summary>A call rings from the number.</summary>
		public void Call (string number) => Radio (() => PhoneSystem.SetCallState (Android.Telephony.CallState.Ringing, number));

		public void HangUp () => Radio (() => PhoneSystem.SetCallState (Android.Telephony.CallState.Idle, null));

		public void Sms (string from, string text)
		{
			var pdus = Device.Radio.Pdus (from, text, DateTime.Now).Cast<object> ().ToArray ();
			var intent = new Intent ("android.provider.Telephony.SMS_RECEIVED").PutExtra ("pdus", pdus).PutExtra ("format", "3gpp");
			Radio (() => PhoneSystem.Broadcast (intent));
		}

		public void Contact (string name, string number)
		{
			PhoneSystem.AddRow ("contacts", new Dictionary<string, object> { ["name"] = name, ["number"] = number });
		}

		/// <summary>A calendar event; a reminder below zero adds none; daily makes it recur each day.</summary>
		public void Event (string title, DateTime start, DateTime end, int reminderMinutes, string location = null, string description = null, bool daily = false)
		{
			long ms (DateTime d) => new DateTimeOffset (d).ToUnixTimeMilliseconds ();
			long id = PhoneSystem.AddRow ("events", new Dictionary<string, object> {
				["title"] = title, ["description"] = description, ["dtstart"] = ms (start), ["dtend"] = ms (end),
				["organizer"] = "owner@device", ["eventLocation"] = location, ["rdate"] = null, ["rrule"] = daily ? "FREQ=DAILY" : null,
			});
			if (reminderMinutes >= 0)
				PhoneSystem.AddRow ("reminders", new Dictionary<string, object> { ["event_id"] = id, ["minutes"] = reminderMinutes, ["method"] = 1 });
		}

		/// <summary>The battery level (0-100): its status is kept sticky; dropping to 15 or below broadcasts battery low (no extras).</summary>
		public void Battery (int level)
		{
			bool drop = level <= 15 && battery > 15;
			battery = level;
			PhoneSystem.Broadcast (new Intent (Intent.ActionBatteryChanged).PutExtra ("level", level).PutExtra ("scale", 100), true);
			if (drop)
				Radio (() => PhoneSystem.Broadcast (new Intent (Intent.ActionBatteryLow)));
		}

		/// <summary>Another app posts a notification; enabled accessibility services see it.</summary>
		public void Notify (string package, string text)
		{
			var e = AccessibilityEvent.Obtain (EventTypes.NotificationStateChanged);
			e.PackageName = package;
			e.Text.Add (new Java.Lang.String (text));
			Radio (() => ActivityThread.Current?.Notify (e));
		}

		/// <summary>Accessibility >> Services: turns the app's accessibility services on or off.</summary>
		public void Accessibility (bool on)
		{
			PhoneSystem.AccessibilityOn = on;
			ActivityThread.Current?.EnableAccessibility (on);
			Idle ();
		}

		/// <summary>Starts one of the app's services by its Java name, as "am startservice" does.</summary>
		public void StartService (string javaName)
		{
			var t = App;
			if (OnUi (() => t.StartService (new Intent { Component = new ComponentName (t.Package, javaName) })) == null)
				throw new ArgumentException ("no service " + javaName + " in " + t.Package);
		}

		/// <summary>
		/// As a debugger attached to the app: runs a method of the screen on top, or a static one of an
		/// app class ("Class.Method"), with text arguments, and returns its result. It reaches code that
		/// a licence check keeps behind it without passing the check.
		/// </summary>
		public object Invoke (string method, params string[] args)
		{
			return OnUi (() => {
				int dot = method.LastIndexOf ('.');
				var type = dot < 0 ? Top.GetType () : App.AppAssembly.GetTypes ().FirstOrDefault (t => t.Name == method.Substring (0, dot) || t.FullName == method.Substring (0, dot))
					?? throw new ArgumentException ("No class " + method.Substring (0, dot));
				var m = type.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
					.FirstOrDefault (x => x.Name == method.Substring (dot + 1) && (dot < 0 || x.IsStatic) && x.GetParameters ().Length == args.Length
						&& x.GetParameters ().All (p => p.ParameterType == typeof (string)))
					?? throw new ArgumentException ("No method " + method + " taking " + args.Length + " text argument(s)");
				try {
					return m.Invoke (m.IsStatic ? null : Top, args);
				} catch (TargetInvocationException e) {
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw (e.InnerException);
					throw;
				}
			});
		}

		/// <summary>Sends a broadcast with that action, as "am broadcast -a" does (e.g. to let an app's alarm go off now).</summary>
		public void Broadcast (string action) => Radio (() => PhoneSystem.Broadcast (new Intent (action)));

		void Radio (Action a)
		{
			a ();
			Idle ();
		}

		// ---- what the system shows ----------------------------------------------------------
		/// <summary>The Java names of the running services.</summary>
		public IReadOnlyList<string> Services => ActivityThread.Current?.RunningServices ().Select (c => c.ClassName).ToList () ?? new List<string> ();

		/// <summary>The actions the app's registered receivers listen to.</summary>
		public IReadOnlyList<string> Receivers {
			get {
				var t = ActivityThread.Current;
				if (t == null)
					return new List<string> ();
				lock (t.Receivers)
					return t.Receivers.SelectMany (r => r.filter.Actions).ToList ();
			}
		}

		/// <summary>The app's pending alarms: each one's action and the seconds until it goes off.</summary>
		public IReadOnlyList<(string action, double seconds)> Alarms => ActivityThread.Current?.Alarms.Pending () ?? new List<(string, double)> ();

		static Android.App.Activity Top => App.Top ?? throw new InvalidOperationException ("No screen of the app is open.");

		/// <summary>The open dialog of the screen on top, if any.</summary>
		static Dialog Dialog {
			get {
				var t = App;
				lock (t.Dialogs)
					return t.Dialogs.LastOrDefault (d => d.Context == t.Top);
			}
		}

		/// <summary>A view of the open dialog, else of the screen, by its id's name.</summary>
		View Find (string id)
		{
			var d = Dialog as AlertDialog;
			IEnumerable<View> views = d != null ? Views (d.View).Concat (d.Buttons.Values) : Views (Top.Content);
			return views.FirstOrDefault (v => Name (v.Id) == id && Shown (v))
				?? throw new ArgumentException ("No view " + id + (d != null ? " in the open dialog" : " on the screen"));
		}

		View Row (string list, int row)
		{
			var l = Find (list) as ListView ?? throw new ArgumentException (list + " is not a list");
			return l.GetChildAt (row) ?? throw new ArgumentException ("No row " + row + " in " + list);
		}

		static IEnumerable<View> Views (View v)
		{
			if (v == null)
				yield break;
			yield return v;
			if (v is ViewGroup g)
				for (int i = 0; i < g.ChildCount; i++)
					foreach (var c in Views (g.GetChildAt (i)))
						yield return c;
		}

		static bool Shown (View v)
		{
			for (; v != null; v = v.Parent as View)
				if (v.Visibility != ViewStates.Visible || v.Parent is ViewGroup g && !g.IsChildShown (v))
					return false;
			return true;
		}

		static string Name (int id)
		{
			var n = id == 0 ? null : App.Resources.NameOf (id);
			return n?.Substring (n.IndexOf ('/') + 1);
		}
	}
}
