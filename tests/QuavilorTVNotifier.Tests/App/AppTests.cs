using System;
using System.IO;
using System.Linq;
using Device;
using Xunit;

namespace QuavilorTVNotifier.Tests.App
{
	/// <summary>The app on the phone stand-in, driven as its user drives it: one phone at a time, its
	/// TV search on 127.0.0.1 (the collection the other SSDP users share).</summary>
	[Collection ("VELREVAN_SSDP")]
	public sealed class AppTests : IDisposable
	{
		readonly Phone phone = new Phone (Path.Combine (Path.GetTempPath (), "qtvn-app-" + Guid.NewGuid ().ToString ("N")));

		public AppTests ()
		{
			// Binding to port 0 lets the system pick a free loopback UDP port, and the socket is
			// closed right after, so the variable names an address that was free a moment before
			// Start.
			using (var free = new System.Net.Sockets.UdpClient (new System.Net.IPEndPoint (System.Net.IPAddress.Loopback, 0)))
				Environment.SetEnvironmentVariable ("VELREVAN_SSDP", free.Client.LocalEndPoint.ToString ());
			phone.Start ();
		}

		public void Dispose ()
		{
			phone.Dispose ();
			// Runs after the phone is disposed and deletes the whole per-test directory
			// recursively.
			Directory.Delete (phone.DataDir, true);
		}

		/// <summary>
		/// Searches the data directory at any depth; SingleOrDefault gives null while no settings
		/// file has been written and throws if more than one is found.
		/// </summary>
		string SettingsFile => Directory.GetFiles (phone.DataDir, "QuavilorNotifierConfig.txt", SearchOption.AllDirectories).SingleOrDefault ();

		// A1
		[Fact]
		public void MainScreenOpensAndTheLicenceAnswerReachesItsHandler ()
		{
			Assert.Equal ("MainActivity", phone.Activity);
			// Phone.Shows describes a view as its id and then its kind, so each button must appear
			// as "<id> Button".
			foreach (var id in new [] { "btnListTVs", "btnNotifyOptions", "btnFacebook", "btnStart", "btnStop", "btnTestSMS", "btnTestIncoming", "btnTestReminder" })
				Assert.StartsWith (id + " Button", phone.Shows (id));
			// WaitFor polls because the start image changes only after the licence answer has been
			// handled, which can be after the screen opens.
			Assert.True (phone.WaitFor (() => phone.Shows ("imgStartService").EndsWith ("image start_disable")));
			Assert.Empty (phone.Crashes);
		}

		// A2
		[Theory]
		[InlineData ("btnStart")]
		[InlineData ("btnTestSMS")]
		[InlineData ("btnTestIncoming")]
		[InlineData ("btnTestReminder")]
		public void RefusedLicenceShowsBuyFullVersion (string feature)
		{
			// Every feature in the data is refused the same way: the buy prompt appears and no
			// service starts.
			phone.Tap (feature);
			Assert.Contains ("please buy the full version", phone.Screen ());
			Assert.Empty (phone.Services);
			phone.Button ("Buy Now");
			// Buy Now hands a VIEW intent to something outside the app, which the phone records in
			// its log.
			Assert.Contains (phone.Log, l => l.StartsWith ("started outside the app: Intent { android.intent.action.VIEW"));
		}

		// A8
		[Fact]
		public void SettingsBoxesAreSavedAndRestored ()
		{
			phone.Tap ("btnNotifyOptions");
			phone.Tap ("chkNotifyCall");
			phone.Tap ("chkNotifyBatteryLevel");
			// Back leaves the settings screen; reopening it must read the ticks back from the
			// saved settings.
			phone.Back ();
			phone.Tap ("btnNotifyOptions");
			Assert.Contains ("[x]", phone.Shows ("chkNotifyCall"));
			Assert.Contains ("[x]", phone.Shows ("chkNotifyBatteryLevel"));
			Assert.Contains ("[ ]", phone.Shows ("chkNotifySMS"));
			Assert.Contains ("NotifyCall=True", File.ReadAllText (SettingsFile));
		}

		[Theory]
		[InlineData ("chkNotifyCall", "android.intent.action.PHONE_STATE")]
		[InlineData ("chkNotifySMS", "android.provider.Telephony.SMS_RECEIVED")]
		[InlineData ("chkNotifyReminder", "android.intent.action.EVENT_REMINDER")]
		[InlineData ("chkNotifyBatteryLevel", "android.intent.action.BATTERY_LOW")]
		public void BoxesStartAndStopTheirReceiversWhenBound (string box, string action)
		{
			// The service is started directly, without going through the licence check, so the
			// boxes find it running.
			phone.StartService ("daldazo.TVNotifierService");
			phone.Tap ("btnNotifyOptions");
			phone.Tap (box);
			// Ticking registers the receiver for that broadcast action, and unticking the same box
			// unregisters it.
			Assert.Contains (action, phone.Receivers);
			phone.Tap (box);
			Assert.DoesNotContain (action, phone.Receivers);
		}

		[Fact]
		public void TheFacebookBoxAfterARestartKeepsTheOtherSavedOptions ()
		{
			phone.Tap ("btnNotifyOptions");
			phone.Tap ("chkNotifyCall");
			// The Facebook screen saves its own box after the restart, and the call option saved
			// before must still be in the file.
			phone.Restart ();
			phone.Tap ("btnFacebook");
			phone.Tap ("chkNotifyFBMessages");
			phone.Back ();
			Assert.Contains ("NotifyCall=True", File.ReadAllText (SettingsFile));
			phone.Tap ("btnFacebook");
			Assert.Contains ("[x]", phone.Shows ("chkNotifyFBMessages"));
		}

		[Fact]
		public void WithoutTheServiceBoxesOnlyChangeTheSetting ()
		{
			phone.Tap ("btnNotifyOptions");
			phone.Tap ("chkNotifySMS");
			// The service is not running here, so ticking registers no receiver and only the saved
			// setting changes.
			Assert.Empty (phone.Receivers);
			phone.Back ();
			Assert.Contains ("NotifySMS=True", File.ReadAllText (SettingsFile));
		}

		// A10
		[Fact]
		public void AboutShowsTheVersionAndHelpItsText ()
		{
			phone.Tap ("btnNotifyOptions");
			phone.Tap ("txtvAbout");
			var about = phone.Screen ();
			Assert.Contains ("Version 1.0", about);
			// The about text shows the version line and must not contain a developer mode entry.
			Assert.DoesNotContain ("Developer Mode", about);
			phone.Button ("OK");
			phone.Tap ("txtvHelp");
			Assert.Equal ("HelpActivity", phone.Activity);
			Assert.Contains ("Click Start Service.", phone.Shows ("txt"));
		}

		[Theory]
		[InlineData ("txtvFeedback", "android.intent.action.VIEW https://example.com/feedback")]
		[InlineData ("txtvAccessibility", "android.settings.ACCESSIBILITY_SETTINGS")]
		public void FeedbackAndAccessibilityStartTheirIntents (string item, string intent)
		{
			phone.Tap ("btnNotifyOptions");
			phone.Tap (item);
			// The whole intent must be logged as started outside the app, and Back must then
			// return to the settings screen.
			Assert.Contains ("started outside the app: Intent { " + intent + " }", phone.Log);
			phone.Back ();
			Assert.Equal ("SettingsActivity", phone.Activity);
		}

		// A21
		[Fact]
		public void TvListAndSettingsSurviveARestartAndOnTerminateDeletesThem ()
		{
			phone.Tap ("btnListTVs");
			AddTv ("Living room", "127.0.0.1", "LR-1");
			phone.Back ();
			phone.Tap ("btnNotifyOptions");
			phone.Tap ("chkNotifySMS");

			phone.Restart ();
			phone.Tap ("btnNotifyOptions");
			Assert.Contains ("[x]", phone.Shows ("chkNotifySMS"));
			phone.Back ();
			phone.Tap ("btnListTVs");
			Assert.True (phone.WaitFor (() => phone.Screen ().Contains ("\"Living room\"")));

			// Terminate must leave no .txt file at any depth of the data directory, so both the TV
			// list and the settings are gone.
			phone.Terminate ();
			Assert.Empty (Directory.GetFiles (phone.DataDir, "*.txt", SearchOption.AllDirectories));
		}

		/// <summary>
		/// Must be called while the Select TVs screen is open; OK adds the TV described by the
		/// three typed fields.
		/// </summary>
		void AddTv (string name, string ip, string serial)
		{
			phone.SelectMenu ("Add TV");
			phone.Type ("txtTVName", name);
			phone.Type ("txtUserInputTVIP", ip);
			phone.Type ("txtUserInputTVSerial", serial);
			phone.Button ("OK");
		}
	}
}
