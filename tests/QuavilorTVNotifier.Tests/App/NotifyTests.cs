using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Device;
using Servers;
using Xunit;

namespace QuavilorTVNotifier.Tests.App
{
	/// <summary>What happens on the phone reaches a picked TV (the TV stand-in in process, on an address
	/// of its own). What the licence keeps from unlicensed users (starting the service, the test
	/// buttons) is run from behind the check, as a debugger would: Phone.Invoke.</summary>
	[Collection ("VELREVAN_SSDP")]
	public sealed partial class NotifyTests : IDisposable
	{
		const string Ip = "127.0.0.61", DeadIp = "127.0.0.69";
		readonly Phone phone = new Phone (Path.Combine (Path.GetTempPath (), "qtvn-notify-" + Guid.NewGuid ().ToString ("N")));
		readonly TvServer tv = new TvServer ("Den", "DEN-1", Ip);
		/// <summary>
		/// Number of rows added to the TV list so far; Pick taps only the rows after it. For
		/// example, after PickDen a later Attic pick taps row 1.
		/// </summary>
		int added;

		public NotifyTests ()
		{
			using (var free = new System.Net.Sockets.UdpClient (new IPEndPoint (IPAddress.Loopback, 0)))
				Environment.SetEnvironmentVariable ("VELREVAN_SSDP", free.Client.LocalEndPoint.ToString ());
			phone.Start ();
		}

		public void Dispose ()
		{
			phone.Dispose ();
			tv.Dispose ();
			Directory.Delete (phone.DataDir, true);
		}

		/// <summary>Adds the TVs by hand on Select TVs and picks them.</summary>
		void Pick (params (string name, string ip, string serial)[] tvs)
		{
			phone.Tap ("btnListTVs");
			foreach (var t in tvs) {
				phone.SelectMenu ("Add TV");
				phone.Type ("txtTVName", t.name);
				phone.Type ("txtUserInputTVIP", t.ip);
				phone.Type ("txtUserInputTVSerial", t.serial);
				phone.Button ("OK");
				// Waits until the new name appears in the list before adding the next TV.
				Assert.True (phone.WaitFor (() => phone.Screen ().Contains ("\"" + t.name + "\"")));
			}
			// Rows are tapped only after all TVs are added, with indices continuing from earlier
			// picks.
			for (int i = 0; i < tvs.Length; i++)
				phone.TapRow ("list", added++);
			phone.Back ();
		}

		void PickDen () => Pick (("Den", Ip, "DEN-1"));

		void Tick (params string[] boxes)
		{
			phone.Tap ("btnNotifyOptions");
			foreach (var b in boxes)
				phone.Tap (b);
			phone.Back ();
		}

		TvMessage[] Received (int count, int timeoutMillis = 15000)
		{
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMillis);
			// Polls every 50 ms until enough messages arrive or the timeout passes; on timeout the
			// array returned can be shorter than count.
			while (tv.Messages.Count < count && DateTime.UtcNow < end)
				Thread.Sleep (50);
			phone.Idle ();
			return tv.Messages.ToArray ();
		}

		/// <summary>A test button's work behind the licence check, and the status it reports.</summary>
		string Test (string button)
		{
			// Counts the toasts first, so the toast returned is the first new one, not an older
			// one with the same text.
			int shown = phone.Toasts.Count;
			phone.Invoke (button);
			Assert.True (phone.WaitFor (() => phone.Toasts.Count > shown));
			return phone.Toasts [shown];
		}

		// A11
		[Fact]
		public void StartHandsTheServiceThePickedTvsAndSavedOptionsAndStopEndsIt ()
		{
			PickDen ();
			Tick ("chkNotifySMS");
			phone.Invoke ("StartNotifier");
			Assert.Equal (new [] { "daldazo.TVNotifierService" }, phone.Services);
			Assert.Equal (new [] { "android.provider.Telephony.SMS_RECEIVED" }, phone.Receivers);
			phone.Sms ("5550123", "Started");
			Assert.Equal ("Started", Assert.Single (Received (1)) ["Body"]);

			phone.Tap ("btnStop");
			Assert.Empty (phone.Services);
			// Stop ends the service and unregisters every receiver it started.
			Assert.Empty (phone.Receivers);
		}

		// A12
		[Fact]
		public void TestButtonsReportEachStatus ()
		{
			// Worked sequence: with no service the test reports it is not running; with the
			// service but no TV, no TV is selected; with a TV but no box ticked, it is again not
			// running for that notification.
			Assert.Equal ("Service is not running for this notification.", Test ("TestSMS"));
			phone.Invoke ("StartNotifier");
			Assert.Equal ("No TV selected.", Test ("TestIncomingCall"));
			PickDen ();
			Assert.Equal ("Service is not running for this notification.", Test ("TestIncomingCall"));
			Tick ("chkNotifyCall", "chkNotifySMS", "chkNotifyReminder");

			foreach (var button in new [] { "TestIncomingCall", "TestSMS", "TestReminder" })
				Assert.Equal ("Test sent to the selected TVs.", Test (button));
			var m = Received (3);
			Assert.Equal (new [] { "Incoming Call", "SMS", "Schedule Reminder" }, m.Select (x => x.Category));
			Assert.Equal ("Test Caller", m [0] ["Caller/Name"]);
			Assert.Equal ("This is a test SMS.", m [1] ["Body"]);
			Assert.Equal ("Test Reminder", m [2] ["Subject"]);

			Pick (("Attic", DeadIp, "ATT-1"));
			// One unreachable TV makes the test report a failure, yet the reachable TV still gets
			// its fourth message.
			Assert.Equal ("Could not reach one or more TVs.", Test ("TestSMS"));
			Assert.Equal (4, Received (4).Length);
		}

		// A13
		[Fact]
		public void EachCallRingsOnTheTvOnceWithTheContactsName ()
		{
			// The contact is stored formatted, so the lookup must match it with the plain dialled
			// number.
			phone.Contact ("Alice", "+1 555 0123");
			PickDen ();
			Tick ("chkNotifyCall");
			phone.Invoke ("StartNotifier");
			phone.Call ("5550123");
			phone.HangUp ();
			phone.Call ("5550999");
			phone.HangUp ();
			// Unticking and ticking the box again must leave the calls receiver working for the
			// third call.
			Tick ("chkNotifyCall", "chkNotifyCall");
			phone.Call ("5550777");

			var m = Received (3);
			Assert.Equal (new [] { "5550123", "5550999", "5550777" }, m.Select (x => x ["Caller/Number"]));
			Assert.All (m, x => Assert.Equal ("Incoming Call", x.Category));
			Assert.Equal ("Alice", m [0] ["Caller/Name"]);
			// A number with no contact gives an empty caller name, not the number.
			Assert.Equal ("", m [1] ["Caller/Name"]);
			Assert.Equal ("5550100", m [0] ["Callee/Number"]);
		}

		// A14; the parts of a long SMS make one message
		[Theory]
		[InlineData ("+15550123", "Alice", "See you at 8")]
		[InlineData ("5550999", "", "A long text that does not fit one SMS: 0123456789 0123456789 0123456789 0123456789 0123456789 0123456789 0123456789 0123456789 0123456789 0123456789 0123456789 0123456789 the end")]
		public void SmsReachesTheTvWithSenderNameAndBody (string from, string name, string text)
		{
			// The "+15550123" case must still match this contact; the long text arrives in parts
			// that must be joined into one message.
			phone.Contact ("Alice", "5550123");
			PickDen ();
			Tick ("chkNotifySMS");
			phone.Invoke ("StartNotifier");
			phone.Sms (from, text);
			var m = Assert.Single (Received (1));
			Assert.Equal ("SMS", m.Category);
			Assert.Equal (from, m ["Sender/Number"]);
			Assert.Equal (name, m ["Sender/Name"]);
			Assert.Equal (text, m ["Body"]);
		}

		// A16
		[Fact]
		public void LowBatteryReachesTheTvWithTheLevel ()
		{
			PickDen ();
			Tick ("chkNotifyBatteryLevel");
			phone.Invoke ("StartNotifier");
			phone.Battery (40);
			phone.Battery (15);
			phone.Battery (10);
			// Only the 15% reading is reported; 40% is not low, and the 10% reading that follows
			// must not produce a second message.
			Assert.Equal ("Your phone battery level is low - 15%", Assert.Single (Received (1)) ["Body"]);
		}

		// A18
		[Fact]
		public void WhatsAppNotificationReachesTheTvThroughTheAccessibilityService ()
		{
			PickDen ();
			phone.Accessibility (true);
			// Sent before the service starts, so it must not reach the TV; neither may the
			// notification from another package.
			phone.Notify ("com.whatsapp", "Bob: before the service");
			phone.Invoke ("StartNotifier");
			phone.Notify ("com.example.other", "Not WhatsApp");
			phone.Notify ("com.whatsapp", "Carol: see you");
			var m = Assert.Single (Received (1));
			Assert.Equal ("WhatsApp", m ["Receiver/Name"]);
			Assert.Equal ("Carol: see you", m ["Body"]);
		}

		// A20
		[Fact]
		public void RemoteControlFindsTheTvsServiceAndSendsThePowerKey ()
		{
			Assert.True (TVRemoteControl.IsValid (Ip));
			Assert.False (TVRemoteControl.IsValid (DeadIp));
			// Only the address with a TV server is valid; the power key is sent there as code 2,
			// and the address without one throws a WebException.
			Assert.StartsWith ("OK OK", TVRemoteControl.SendKey (Ip));
			var m = Assert.Single (tv.Messages);
			Assert.Equal (("SendKeyCode", "2", "KEY_02_POWER"), (m.Action, m ["KeyCode"], m ["KeyDescription"]));
			Assert.ThrowsAny<WebException> (() => TVRemoteControl.SendKey (DeadIp));
		}

		// The message text is escaped twice: once inside the message XML, once inside the SOAP Message element.
		[Theory]
		[InlineData (CategoryType.IncomingCall, "Caller/Name")]
		[InlineData (CategoryType.SMS, "Body")]
		[InlineData (CategoryType.ScheduleReminder, "Location")]
		public void MessageTextArrivesAsWritten (CategoryType type, string field)
		{
			// Holds XML special characters, an entity-like sequence and a non-ASCII letter; all
			// must arrive unchanged through both levels of escaping.
			const string text = "a & b < c > d \"e\" 'f' &amp; <x/> ü";
			// Location is set on the calendar event because the reminder category reads that field
			// from it.
			var ev = new CalendarEvent { Title = "T", StartMS = 1, EndMS = 2, Location = text };
			MyRequest.Create (Ip, new Category { catType = type, callerName = text, body = text, calEvent = ev }, DisplayType.Maximum);
			Assert.Equal (text, Assert.Single (tv.Messages) [field]);
		}
	}
}
