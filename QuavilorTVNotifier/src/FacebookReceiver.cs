using System;
using System.Collections.Generic;
using System.Threading;

using Android.App;
using Android.Content;
using Facebook;
using Newtonsoft.Json;
using Java.Net;
using Android.Graphics;

namespace QuavilorTVNotifier
{
	/// <summary>
	/// Polls for unseen message threads. A one-shot alarm fires the broadcast, OnReceive starts a
	/// worker thread, and the worker sets the next alarm when it finishes.
	/// </summary>
	public class FacebookReceiver : BroadcastReceiver
	{
		const string action = "com.aj.daldazo.fbmessage";

		DaldaZo.TVNotifierService tvNotifierService;
		volatile bool stop;
		Thread thSetAlarm;

		AlarmManager alarmManager;
		PendingIntent pendingIntent;

		string accessToken;
		string userId;
		long currentTime;
		/// <summary>
		/// Milliseconds. Doubled on each error 613 (30s, 60s, 120s) and not reset by this class.
		/// </summary>
		long triggerDelay=30000;

		public FacebookReceiver (DaldaZo.TVNotifierService tvNotifierService, MyFacebook facebook)
			: base ()
		{
			this.tvNotifierService = tvNotifierService;
			if (facebook != null) {
				accessToken = facebook.AccessToken;
				userId = facebook.UserId;
			}
		}

		public override void OnReceive (Context context, Intent intent)
		{
			// Cancels any pending alarm and waits for the previous worker, so at most one poll
			// runs at a time.
			StopAlarm ();
			if (thSetAlarm != null && thSetAlarm.IsAlive) {
				stop = true;
				thSetAlarm.Join ();
			}
			stop = false;
			thSetAlarm = new Thread (new ThreadStart (CheckNewMessages));
			thSetAlarm.Start ();
		}

		public bool Start ()
		{
			var ret = false;
			try {
				// Only threads updated at or after this moment, in epoch seconds, are reported.
				currentTime = ConvertToEpoch (DateTime.UtcNow);
				IntentFilter filter = new IntentFilter ();
				filter.AddAction (action);
				// The action must match the intent built in StartAlarm.
				tvNotifierService.RegisterReceiver (this, filter);
				StartAlarm ();
				ret = true;
			} catch {
			}
			return ret;
		}

		public bool Stop ()
		{
			var ret = false;
			try {
				StopAlarm ();
				// The worker checks stop between steps and will not set another alarm once it sees
				// the flag; one it set before seeing it is cancelled after the join. Any exception
				// makes Stop return false.
				stop = true;
				if (thSetAlarm != null) {
					thSetAlarm.Join ();
				}
				StopAlarm ();
				tvNotifierService.UnregisterReceiver (this);
				ret = true;
			} catch {
			}
			return ret;
		}

		private void StartAlarm ()
		{
			Intent intent = new Intent (action);
			pendingIntent = PendingIntent.GetBroadcast (tvNotifierService, 0, intent, 0);
			alarmManager = (AlarmManager)tvNotifierService.GetSystemService (Context.AlarmService);
			// Wakes the device. The delay is measured from the boot clock, not wall time.
			alarmManager.Set (AlarmType.ElapsedRealtimeWakeup, Android.OS.SystemClock.ElapsedRealtime () + triggerDelay, pendingIntent);
		}

		private void StopAlarm ()
		{
			if (alarmManager != null && pendingIntent != null) {
				alarmManager.Cancel (pendingIntent);
			}
			alarmManager = null;
		}

		private void CheckNewMessages ()
		{
			// With no token the worker returns without setting an alarm, so polling ends.
			if (accessToken == null)
				return;

			//Get Unseen Threads only since the last checked time.
			string query = "SELECT thread_id, originator, message_count, unseen, unread FROM thread WHERE folder_id=0 and viewer_id=" + userId + " and unseen > 0 and updated_time>=" + currentTime;

			FacebookClient fb = new FacebookClient (accessToken);
			if (stop == true)
				return;
			
			try {
				var unseenThreads = fb.Get ("fql", new { q = query }) as JsonObject;
				FBUnseenThreads fbThreads = JsonConvert.DeserializeObject<FBUnseenThreads> (unseenThreads.ToString ());

				if (stop == true)
					return;

				if (fbThreads.data.Count > 0) {
					Category category = new Category ();
					category.catType = CategoryType.Facebook;
					category.calleeName = "Facebook";
					string senderNames = "";
					foreach (FBThread fbThread in fbThreads.data) {
						senderNames += GetFBMessageSender (fbThread.originator) + ", ";
					}
					// Drops the trailing ", ". For example, "A, B, " becomes "A, B".
					senderNames = senderNames.Remove (senderNames.Length - 2);
					category.body = "You have unseen messages from " + senderNames + ".";

					tvNotifierService.NotifyTV (category);

					//Overwrite the last checked timestamp
					currentTime = ConvertToEpoch (DateTime.UtcNow);
				}
			} catch (FacebookOAuthException e) {
				// The alarm is still set again after this notice.
				Category category = new Category ();
				category.catType = CategoryType.Facebook;
				category.calleeName = "Facebook";
				category.body = "Your session expired. Please re-login to Facebook.";
				
				tvNotifierService.NotifyTV (category);
			} catch (FacebookApiException e) {
				// Delay Timer to prevent Facebook temporary blocking due to repeated api querying
				if (e.ErrorCode == 613)
				{
					//x2 Time on each facebook error 613. 
					triggerDelay*=2;
				}
			} catch (Exception) {
				// Any other failure, such as an unexpected answer, skips this check only.
			}

			if (stop == true) {
				return;
			} else {
				StartAlarm ();
			}
		}

		/// <summary>
		/// One query per thread. Returns null on any failure.
		/// </summary>
		private string GetFBMessageSender (long originator)
		{
			if (accessToken == null)
				return null;
					
			var query = "SELECT name FROM user WHERE uid = " + originator;

			FacebookClient fb = new FacebookClient (accessToken);

			try {
				var userInfo = fb.Get ("fql", new { q = query }) as JsonObject;
				FBUsers users = JsonConvert.DeserializeObject<FBUsers> (userInfo.ToString ());

				if (users.data.Count > 0) {
					return users.data [0].name;
				}
			} catch {
			}
			return null;
		}

		private long ConvertToEpoch (DateTime time)
		{
			//UnixOrigin 01/01/1970
			DateTime unixOrigin = new DateTime (1970, 1, 1);
			// Subtraction ignores DateTimeKind, so a UtcNow argument yields UTC seconds. For
			// example, 1970-01-01 00:01:00 gives 60.
			return (long)(time - unixOrigin).TotalSeconds;
		}
	}

	/// <summary>
	/// Property names match the query columns so Json.NET can map them.
	/// </summary>
	public class FBThread
	{
		public string thread_id { set; get; }

		public long originator { set; get; }

		public int message_count { set; get; }

		public int unseen { set; get; }

		public int unread { set; get; }
	}

	public class FBUnseenThreads
	{
		public List<FBThread> data { set; get; }
	}

	public class FBUser
	{
		public string name { set; get; }
	}

	public class FBUsers
	{
		public List<FBUser> data { set; get; }
	}

	public class FBLoggedInUser
	{
		public string id { get; set; }

		public string name { get; set; }

		public string first_name { get; set; }

		public string last_name { get; set; }

		public string link { get; set; }

		public string username { get; set; }

		public string gender { get; set; }

		public int timezone { get; set; }

		public string locale { get; set; }

		public string updated_time { get; set; }
	}
}
