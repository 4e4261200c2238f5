// Stand-in for Xamarin.Android's Mono.Android: android.app.ActivityManager, AlarmManager and
// PendingIntent. An alarm fires its PendingIntent when SystemClock.ElapsedRealtime reaches its time.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public class ActivityManager : Java.Lang.Object
	{
		readonly ActivityThread process;

		internal ActivityManager (ActivityThread process) { this.process = process; }

		public IList<RunningServiceInfo> GetRunningServices (int maxNum)
		{
			return process.RunningServices ().Take (maxNum).Select (c => new RunningServiceInfo { Service = c }).ToList ();
		}

		public class RunningServiceInfo : Java.Lang.Object
		{
			public ComponentName Service { get; set; }
		}
	}

	public enum AlarmType
	{
		RtcWakeup = 0,
		Rtc = 1,
		ElapsedRealtimeWakeup = 2,
		ElapsedRealtime = 3,
	}

	public class AlarmManager : Java.Lang.Object
	{
		readonly ActivityThread process;
		readonly Dictionary<PendingIntent, (Timer timer, DateTime due)> alarms = new Dictionary<PendingIntent, (Timer, DateTime)> ();

		internal AlarmManager (ActivityThread process) { this.process = process; }

		/// <summary>Sets (or replaces) the alarm of an equal PendingIntent; the RTC types count wall-clock time.</summary>
		public void Set (AlarmType type, long triggerAtMillis, PendingIntent operation)
		{
			// The type only picks the clock here; wakeup and non-wakeup types act alike and fire
			// at the exact delay, while Android treats set as inexact and holds non-wakeup alarms
			// while the device sleeps.
			long now = type >= AlarmType.ElapsedRealtimeWakeup ? SystemClock.ElapsedRealtime () : DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			lock (alarms) {
				Cancel (operation);
				Timer timer = null;
				timer = new Timer (_ => {
					lock (alarms) {
						if (!alarms.TryGetValue (operation, out var t) || t.timer != timer)
							return;
						alarms.Remove (operation);
					}
					operation.Send ();
				});
				long delay = Math.Max (0, triggerAtMillis - now);
				alarms [operation] = (timer, DateTime.UtcNow.AddMilliseconds (delay));
				timer.Change (delay, Timeout.Infinite);
			}
		}

		public void Cancel (PendingIntent operation)
		{
			lock (alarms) {
				if (alarms.Remove (operation, out var t))
					t.timer.Dispose ();
			}
		}

		/// <summary>Each pending alarm's action and the seconds until it goes off.</summary>
		internal List<(string action, double seconds)> Pending ()
		{
			lock (alarms)
				return alarms.Select (a => (a.Key.Intent.Action, (a.Value.due - DateTime.UtcNow).TotalSeconds)).ToList ();
		}

		internal void CancelAll ()
		{
			lock (alarms) {
				foreach (var t in alarms.Values)
					t.timer.Dispose ();
				alarms.Clear ();
			}
		}
	}

	[Flags]
	public enum PendingIntentFlags
	{
		UpdateCurrent = 134217728,
	}

	/// <summary>Two PendingIntents are equal when their request codes and intents (action, data, component) are.</summary>
	public sealed class PendingIntent : Java.Lang.Object
	{
		readonly Context context;
		readonly int requestCode;
		readonly Intent intent;

		PendingIntent (Context context, int requestCode, Intent intent)
		{
			this.context = context;
			this.requestCode = requestCode;
			this.intent = intent;
		}

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			// The flags are ignored in this stub; Android with UpdateCurrent replaces the extras
			// of a matching existing PendingIntent.
			return new PendingIntent (context, requestCode, intent);
		}

		internal Intent Intent => intent;

		public void Send ()
		{
			var p = context.Process;
			if (!p.Dead)
				p.SendBroadcast (intent);
		}

		public override bool Equals (object obj) => obj is PendingIntent o && o.requestCode == requestCode && o.intent.FilterEquals (intent);

		public override int GetHashCode () => requestCode ^ (intent.Action?.GetHashCode () ?? 0);
	}
}
