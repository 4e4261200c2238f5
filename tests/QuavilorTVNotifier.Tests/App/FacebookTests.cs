using System;
using System.IO;
using System.Linq;
using System.Threading;
using Device;
using Servers;
using Xunit;

namespace QuavilorTVNotifier.Tests.App
{
	/// <summary>The Facebook screen and the unseen-message watch, against the Facebook and TV stand-ins
	/// in process; the service is started from behind the licence check, as "am startservice" does.</summary>
	[Collection ("VELREVAN_SSDP")]
	public sealed class FacebookTests : IDisposable
	{
		const string Check = "com.aj.daldazo.fbmessage";
		readonly FacebookServer facebook = new FacebookServer ("Jane Doe");
		readonly Phone phone = new Phone (Path.Combine (Path.GetTempPath (), "qtvn-fb-" + Guid.NewGuid ().ToString ("N")));
		TvServer tv;

		public FacebookTests ()
		{
			using (var free = new System.Net.Sockets.UdpClient (new System.Net.IPEndPoint (System.Net.IPAddress.Loopback, 0)))
				Environment.SetEnvironmentVariable ("VELREVAN_SSDP", free.Client.LocalEndPoint.ToString ());
			// Both variables are set before Start, so the app's Facebook requests go to the
			// in-process server.
			Environment.SetEnvironmentVariable ("FACEBOOK_GRAPH_URL", facebook.Url);
			facebook.AddFriend ("Bob Brown");
			facebook.AddFriend ("Alice Avery");
			phone.Start ();
		}

		public void Dispose ()
		{
			phone.Dispose ();
			tv?.Dispose ();
			facebook.Dispose ();
			Directory.Delete (phone.DataDir, true);
		}

		// A19
		[Fact]
		public void LogInShareCountLogOutAndUnseenMessagesReachTheTv ()
		{
			StartServiceWithTv ();
			LogIn ();
			Assert.Equal ("userImage ImageView image 50x50", phone.Shows ("userImage"));
			// The expected profile URL is the server's URL followed by the user's id.
			See ("btnFbGraphApiSample", "Name: Jane Doe\n  First Name: Jane\n  Last Name: Doe\n  Profile Url: " + facebook.Url + facebook.Me.Id);
			See ("btnFBQuerySample", "You have 2 friend(s).");
			See ("txtPostToWall", "Successfully posted.");
			Assert.Contains ("Check out Quavilor DaldaZo", facebook.Posts.Single ().Message);
			See ("btnDeleteMessage", "You have deleted \"Hi\" from you wall.");
			Assert.Empty (facebook.Posts);

			phone.Tap ("chkNotifyFBMessages");
			facebook.AddMessage ("Alice Avery", "Are you coming?");
			facebook.AddMessage ("Dana Dunn", "Hello");
			// 45 s allows for the first scheduled check, which the error tests show is set 25 to
			// 30 s ahead.
			Assert.True (WaitForTv (1, 45000));
			// Both senders arrive in a single TV message, including a sender who is not one of the
			// added friends.
			Assert.Equal ("You have unseen messages from Alice Avery, Dana Dunn.", tv.Messages [0] ["Body"]);
			Assert.Equal ("Facebook", tv.Messages [0] ["Receiver/Name"]);

			facebook.ExpireSessions ();
			// After the sessions expire, a forced check must tell the TV to log in again instead
			// of listing messages.
			CheckNow ();
			Assert.True (WaitForTv (2));
			Assert.Equal ("Your session expired. Please re-login to Facebook.", tv.Messages [1] ["Body"]);

			phone.Tap ("txtLogin");
			Assert.True (phone.WaitFor (() => phone.Shows ("txtLogin").EndsWith ("\"Login\"")));
			Assert.Empty (phone.Crashes);
		}

		[Fact]
		public void OnlyThreadsUpdatedSinceTheLastCheckAreReported ()
		{
			WatchMessages ();
			facebook.AddMessage ("Alice Avery", "first");
			// Waits more than a second so that the message's update time and the next check do not
			// fall in the same second.
			Thread.Sleep (1100);
			CheckNow ();
			Assert.True (WaitForTv (1));
			// With no new messages, this check must send nothing; the count of two below confirms
			// that.
			CheckNow ();
			Thread.Sleep (1100);
			facebook.AddMessage ("Bob Brown", "second");
			CheckNow ();
			Assert.True (WaitForTv (2));
			Assert.Equal (2, tv.Messages.Count);
			Assert.Equal ("You have unseen messages from Bob Brown.", tv.Messages [1] ["Body"]);
		}

		[Fact]
		public void ALoginWhoseProfileCannotBeReadLeavesTheProfileEmpty ()
		{
			// Logging in still succeeds, but the profile read is refused, so the user name must
			// stay at its default.
			facebook.LimitRate (2);
			phone.Tap ("btnFacebook");
			phone.Tap ("txtLogin");
			Assert.True (phone.WaitFor (() => phone.Activity == "FBMainActivity" && phone.Shows ("txtLogin").EndsWith ("\"Logout\"")));
			// Gives the profile request time to finish before checking that the default name is
			// still shown.
			Thread.Sleep (500);
			Assert.Equal ("txtUser TextView \"Username\"", phone.Shows ("txtUser"));
			Assert.Empty (phone.Crashes);
		}

		[Fact]
		public void ACheckThatCannotReachFacebookIsFollowedByTheNext ()
		{
			WatchMessages ();
			facebook.Dispose ();
			CheckNow ();
			// A check that cannot connect still schedules the next one at the usual 25 to 30 s.
			Assert.InRange (NextCheck (), 25, 30);
		}

		[Fact]
		public void EachError613DoublesTheDelayOfTheNextCheck ()
		{
			WatchMessages ();
			// Worked numbers: the normal delay is up to 30 s, the first rate-limit error raises it
			// to up to 60 s and the second to up to 120 s. No TV message is sent for these errors.
			Assert.InRange (NextCheck (), 25, 30);
			facebook.LimitRate (1);
			CheckNow ();
			Assert.InRange (NextCheck (), 55, 60);
			facebook.LimitRate (1);
			CheckNow ();
			Assert.InRange (NextCheck (), 115, 120);
			Assert.Empty (tv.Messages);
		}

		[Theory]
		[InlineData (false)]
		[InlineData (true)]
		public void LogoutOrAnExpiredSessionClearsTheSavedLogin (bool expired)
		{
			phone.StartService ("daldazo.TVNotifierService");
			LogIn ();
			phone.Tap ("chkNotifyFBMessages");
			Assert.Contains (Check, phone.Receivers);
			// In the expired case the app finds out when the Facebook screen is opened again, not
			// through a logout tap.
			if (expired) {
				facebook.ExpireSessions ();
				phone.Back ();
				phone.Tap ("btnFacebook");
			} else
				phone.Tap ("txtLogin");

			Assert.True (phone.WaitFor (() => phone.Shows ("txtLogin").EndsWith ("\"Login\"")));
			Assert.Equal ("txtUser TextView \"Username\"", phone.Shows ("txtUser"));
			Assert.Equal ("userImage ImageView image FB", phone.Shows ("userImage"));
			Assert.Contains ("[ ]", phone.Shows ("chkNotifyFBMessages"));
			Assert.True (phone.WaitFor (() => !phone.Receivers.Contains (Check)));
			// Clearing the login also unticks the watch box, removes its receiver and saves the
			// option as False.
			Assert.Contains ("NotifyFBMessage=False", File.ReadAllText (Directory.GetFiles (phone.DataDir, "QuavilorNotifierConfig.txt", SearchOption.AllDirectories).Single ()));
			See ("btnDeleteMessage", "Please Log In First");
		}

		void StartServiceWithTv ()
		{
			tv = new TvServer ("Den", "SN-FB", "127.0.0.19");
			phone.StartService ("daldazo.TVNotifierService");
			phone.Tap ("btnListTVs");
			phone.SelectMenu ("Add TV");
			phone.Type ("txtTVName", "Den");
			phone.Type ("txtUserInputTVIP", "127.0.0.19");
			phone.Type ("txtUserInputTVSerial", "SN-FB");
			phone.Button ("OK");
			Assert.True (phone.WaitFor (() => phone.Screen ().Contains ("\"Den\"")));
			// Tapping the first row picks the TV that was just added.
			phone.TapRow ("list", 0);
			phone.Back ();
		}

		void LogIn ()
		{
			phone.Tap ("btnFacebook");
			phone.Tap ("txtLogin");
			Assert.True (phone.WaitFor (() => phone.Activity == "FBMainActivity" && phone.Shows ("txtUser").EndsWith ("\"Jane Doe\"")));
			Assert.Equal ("txtLogin TextView \"Logout\"", phone.Shows ("txtLogin"));
		}

		void WatchMessages ()
		{
			StartServiceWithTv ();
			LogIn ();
			phone.Tap ("chkNotifyFBMessages");
		}

		/// <summary>The check's alarm goes off now; returns when the check has set the next one.</summary>
		void CheckNow ()
		{
			phone.Broadcast (Check);
			Assert.True (phone.WaitFor (() => phone.Alarms.Any (a => a.action == Check)));
		}

		/// <summary>
		/// Single throws unless exactly one alarm with the check's action exists.
		/// </summary>
		double NextCheck () => phone.Alarms.Single (a => a.action == Check).seconds;

		bool WaitForTv (int count, int timeoutMillis = 15000) => phone.WaitFor (() => tv.Messages.Count >= count, timeoutMillis);

		void See (string button, string text)
		{
			phone.Tap (button);
			// The expected text is passed as the assertion message, so a failure shows which text
			// was missing.
			Assert.True (phone.WaitFor (() => phone.Screen ().Contains (text)), text);
			phone.Button ("OK");
		}
	}
}
