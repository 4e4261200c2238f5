using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Servers;
using Xunit;

namespace QuavilorTVNotifier.Tests.App
{
	/// <summary>The receivers that run on alarms, in real time: the calendar checks every 3 s, the mail
	/// feed first after 30 s.</summary>
	public sealed partial class NotifyTests
	{
		// A15: the window runs from now to the end of tomorrow; a reminder fires at start minus its
		// minutes; a reminder due in an hour does not keep the receiver from events added meanwhile.
		[Fact]
		public void RemindersInTheWindowReachTheTvOnceAtTheirTriggerTime ()
		{
			PickDen ();
			Tick ("chkNotifyReminder");
			// A reminder due in an hour is added before the service starts; later events must
			// still be reported.
			phone.Event ("Later", DateTime.Now.AddHours (2), DateTime.Now.AddHours (3), 60);
			phone.Invoke ("StartNotifier");
			// Longer than the 3 s calendar check, so the receiver has run at least once before the
			// other events are added.
			Thread.Sleep (4000);
			var arrived = new Dictionary<string, DateTime> ();
			// Arrivals are stored under a lock because the TV raises Received from its own thread.
			tv.Received += m => { lock (arrived) arrived [m ["Subject"]] = DateTime.Now; };
			var now = DateTime.Now;
			var triggers = new Dictionary<string, DateTime> ();
			void Event (string title, DateTime day, int seconds, string location = null, string body = null)
			{
				var trigger = now.AddSeconds (seconds);
				// Sets the reminder minutes so that start minus reminder equals the trigger. For
				// example, Review asks for now+20 min with a trigger of now+8 s; 19 min 52 s
				// rounds down to 19, so the event starts 19 minutes after the trigger and fires at
				// now+8 s. A day before the trigger gives 0.
				int minutes = Math.Max (0, (int) (day - trigger).TotalMinutes);
				triggers [title] = trigger;
				phone.Event (title, trigger.AddMinutes (minutes), trigger.AddMinutes (minutes + 30), minutes, location, body);
			}
			Event ("Standup", now, 4, "Room 4", "Daily plans");
			Event ("Review", now.AddMinutes (20), 8);
			// Late tomorrow is still inside the window; the event the day after tomorrow and the
			// event that has already started must never arrive.
			Event ("Flight", now.Date.AddDays (1).AddHours (23), 6);
			Event ("Too far", now.Date.AddDays (2).AddHours (1), 7);
			phone.Event ("Past", now.AddMinutes (-10), now.AddMinutes (20), 0);

			var m = Received (3, 25000);
			// Waits a further 4 s after three arrive, so a duplicate or a stray event would show
			// up in the list checked next.
			Thread.Sleep (4000);
			// The order follows the triggers: 4 s, 6 s, then 8 s.
			Assert.Equal (new [] { "Standup", "Flight", "Review" }, tv.Messages.Select (x => x ["Subject"]));
			foreach (var t in arrived)
				Assert.InRange (t.Value, triggers [t.Key].AddMilliseconds (-5), triggers [t.Key].AddSeconds (3));
			string Date (DateTime d) => d.ToString ("yyyy-MM-dd HH:mm:ss");
			// Standup has a reminder of 0 minutes, so its start is its trigger, and its end is 30
			// minutes later.
			Assert.Equal (Date (triggers ["Standup"]), m [0] ["StartTime/Date"] + " " + m [0] ["StartTime/Time"]);
			Assert.Equal (Date (triggers ["Standup"].AddMinutes (30)), m [0] ["EndTime/Date"] + " " + m [0] ["EndTime/Time"]);
			Assert.Equal (("Room 4", "Daily plans"), (m [0] ["Location"], m [0] ["Body"]));
		}

		// A9 and A17
		[Fact]
		public void GmailAccountIsCheckedSavedAndClearedAndNewMailReachesTheTv ()
		{
			using var feed = new MailFeedServer ("me@example.com", "secret");
			Environment.SetEnvironmentVariable ("GMAIL_FEED_URL", feed.Url);
			PickDen ();
			phone.Invoke ("StartNotifier");
			phone.Tap ("btnNotifyOptions");
			GmailDialog ("me@example.com", "wrong", "OK");
			// A wrong password is reported in a toast and registers no mail receiver.
			Assert.Contains ("Invalid username or password", phone.Toasts);
			Assert.DoesNotContain ("com.example.daldazo.gmailmessage", phone.Receivers);
			GmailDialog ("me@example.com", "secret", "OK");
			Assert.Contains ("com.example.daldazo.gmailmessage", phone.Receivers);
			Assert.EndsWith ("image ic_check", phone.Shows ("imgv3rdParty"));
			feed.AddMail ("Bob <bob@example.com>", "Lunch", "At noon?");

			var m = Assert.Single (Received (1, 45000));
			// The sender's name is the part before the address, and the receiver name is "Gmail -
			// " followed by the subject.
			Assert.Equal (("Bob", "Gmail - Lunch", "At noon?"), (m ["Sender/Name"], m ["Receiver/Name"], m ["Body"]));
			phone.Back ();
			Assert.Contains ("GmailUser=me@example.com", File.ReadAllText (SettingsFile));

			phone.Tap ("btnNotifyOptions");
			phone.Tap ("txtvGmail");
			Assert.Contains ("\"me@example.com\"", phone.Shows ("txtvGmailUsername"));
			phone.Button ("Clear");
			Assert.DoesNotContain ("com.example.daldazo.gmailmessage", phone.Receivers);
			// Clear removes the receiver, and OK with an empty password does not register it
			// again.
			GmailDialog ("me@example.com", "", "OK");
			Assert.DoesNotContain ("com.example.daldazo.gmailmessage", phone.Receivers);
			phone.Back ();
			// The user name is saved but the password is not, and the option is saved as off.
			Assert.DoesNotContain ("secret", File.ReadAllText (SettingsFile));
			Assert.Contains ("NotifyGmailMessage=False", File.ReadAllText (SettingsFile));
		}

		void GmailDialog (string user, string password, string button)
		{
			phone.Tap ("txtvGmail");
			phone.Type ("txtvGmailUsername", user);
			phone.Type ("txtvGmailPassword", password);
			// Ticks the box only when it is unticked, so the box is on whenever the dialog is
			// confirmed.
			if (phone.Shows ("chkNotifyGmail").Contains ("[ ]"))
				phone.Tap ("chkNotifyGmail");
			phone.Button (button);
		}

		/// <summary>
		/// Single throws if no settings file, or more than one, has been written.
		/// </summary>
		string SettingsFile => Directory.GetFiles (phone.DataDir, "QuavilorNotifierConfig.txt", SearchOption.AllDirectories).Single ();

		// Only mail newer than the last check is new, newest first.
		[Fact]
		public void GmailEntriesNewerThanTheLastCheckOnly ()
		{
			using var feed = new MailFeedServer ("me@example.com", "secret");
			Environment.SetEnvironmentVariable ("GMAIL_FEED_URL", feed.Url);
			feed.AddMail ("old@example.com", "Old", "before");
			Thread.Sleep (1100);
			var request = new GmailRequest ("me@example.com", "secret");
			// The old mail is older than the new request, so the first check finds nothing new and
			// returns null.
			Assert.Null (request.CheckNewEmails (request.GetFeed ()));
			feed.AddMail ("a@example.com", "First", "1");
			feed.AddMail ("b@example.com", "Second", "2");
			// Both new entries come back newest first, and the next check returns null because
			// nothing has arrived since.
			Assert.Equal (new [] { "Second", "First" }, request.CheckNewEmails (request.GetFeed ()).Select (e => e.title));
			Assert.Null (request.CheckNewEmails (request.GetFeed ()));
			Assert.False (new GmailRequest ("me@example.com", "wrong").IsValidAccount (out var response));
			Assert.Equal ("Invalid username or password", response);
		}
	}
}
