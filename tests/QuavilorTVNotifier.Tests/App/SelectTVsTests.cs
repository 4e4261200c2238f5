/*
 * Drives the app's Select TVs screen through a Phone and checks the rows it shows, its menu
 * actions and the TV list file it writes. The constructor puts the loopback SsdpServer's endpoint
 * in VELREVAN_SSDP, then starts the phone and opens the list, so each test begins on that screen.
 * TvServers built with that server answer the phone's search, while hidden ones are reached only
 * by address. Rows turns the screen dump into "name icon" strings, Listed polls until they match
 * in any order, and Dispose stops the phone, TVs and server before deleting the data directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using Device;
using Servers;
using Xunit;

namespace QuavilorTVNotifier.Tests.App
{
	/// <summary>The Select TVs screen on the phone stand-in, with TV stand-ins answering its search on
	/// 127.0.7.x (one phone and one port 52235 at a time: the collection the other SSDP users share).</summary>
	[Collection ("VELREVAN_SSDP")]
	public sealed class SelectTVsTests : IDisposable
	{
		/// <summary>
		/// A fresh GUID-named directory per test instance, so no test sees another's list file;
		/// Dispose deletes it recursively.
		/// </summary>
		readonly Phone phone = new Phone (Path.Combine (Path.GetTempPath (), "qtvn-tvs-" + Guid.NewGuid ().ToString ("N")));
		/// <summary>
		/// Port 0 lets the system pick the port, so the constructor reads the actual endpoint back
		/// from ssdp.EndPoint.
		/// </summary>
		readonly SsdpServer ssdp = new SsdpServer (new IPEndPoint (IPAddress.Loopback, 0));
		readonly List<TvServer> tvs = new List<TvServer> ();

		public SelectTVsTests ()
		{
			Environment.SetEnvironmentVariable ("VELREVAN_SSDP", ssdp.EndPoint.ToString ());
			phone.Start ();
			phone.Tap ("btnListTVs");
		}

		public void Dispose ()
		{
			// The phone goes first and the directory last, since the phone keeps its list file in
			// that directory.
			phone.Dispose ();
			tvs.ForEach (tv => tv.Dispose ());
			ssdp.Dispose ();
			Directory.Delete (phone.DataDir, true);
		}

		/// <summary>A TV on address:52235; it answers the search unless hidden.</summary>
		TvServer Tv (string name, string serial, string address = "127.0.7.1", bool hidden = false, int port = TvServer.DefaultPort)
		{
			// A hidden TV gets null instead of the SsdpServer; the A5 test finds one only through
			// Add TV's Verify with its address.
			var tv = new TvServer (name, serial, address, port, hidden ? null : ssdp);
			tvs.Add (tv);
			return tv;
		}

		/// <summary>The list's rows as "name icon".</summary>
		string[] Rows () => Regex.Matches (phone.Screen (), "image (\\w+)\\s+textViewTitle TextView \"([^\"]*)\"")
			.Select (m => m.Groups [2].Value + " " + m.Groups [1].Value).ToArray ();

		/// <summary>
		/// Both sides are sorted before comparing, so ("Kitchen ic_tv", "Hall ic_tv") matches a
		/// screen showing Hall first; WaitFor keeps checking and yields false if the rows never
		/// match.
		/// </summary>
		bool Listed (params string[] rows) => phone.WaitFor (() => Rows ().OrderBy (r => r).SequenceEqual (rows.OrderBy (r => r)));

		/// <summary>
		/// Matching the name plus a space keeps "A" from matching "AB ic_tv"; the result is -1 when
		/// no row has the name.
		/// </summary>
		int RowOf (string name) => Array.FindIndex (Rows (), r => r.StartsWith (name + " "));

		string ListFile {
			get {
				// SingleOrDefault throws if two such files exist anywhere under the data
				// directory; no file reads as an empty list.
				var f = Directory.GetFiles (phone.DataDir, "QuavilorNotifierTVList.txt", SearchOption.AllDirectories).SingleOrDefault ();
				return f == null ? "" : File.ReadAllText (f);
			}
		}

		/// <summary>
		/// Button picks the dialog button; "Verify" leaves the dialog open, so A5 can edit the
		/// address and press OK afterwards.
		/// </summary>
		void AddTv (string name, string ip, string serial, string button = "OK")
		{
			phone.SelectMenu ("Add TV");
			phone.Type ("txtTVName", name);
			phone.Type ("txtUserInputTVIP", ip);
			phone.Type ("txtUserInputTVSerial", serial);
			phone.Button (button);
		}

		// A3
		[Fact]
		public void TvsAnsweringTheSearchAreListedByNameAndRefreshSearchesAgain ()
		{
			Tv ("Living Room", "SN-1");
			Tv ("Kitchen", "SN-2", "127.0.7.2");
			// Hall sits on port 80 rather than the default, yet it must be listed like the others.
			Tv ("Hall", "SN-3", "127.0.7.3", port: 80);
			Assert.True (Listed ("Living Room ic_tv", "Kitchen ic_tv", "Hall ic_tv"));

			phone.TapRow ("list", RowOf ("Kitchen"));
			phone.SelectMenu ("Remove");
			Assert.True (Listed ("Living Room ic_tv", "Hall ic_tv"));
			// Kitchen's server still answers, so a new search brings back the row that Remove
			// dropped.
			phone.SelectMenu ("Refresh");
			Assert.True (Listed ("Living Room ic_tv", "Kitchen ic_tv", "Hall ic_tv"));
		}

		// A4
		[Fact]
		public void ATapTogglesOneTvTheMenuTogglesAllAndTheServiceGetsTheSelection ()
		{
			var living = Tv ("Living Room", "SN-1");
			var kitchen = Tv ("Kitchen", "SN-2", "127.0.7.2");
			// Leaves the list, starts the service, turns on SMS notifying, then returns, so the
			// service is running when a TV gets selected.
			phone.Back ();
			phone.StartService ("daldazo.TVNotifierService");
			phone.Tap ("btnNotifyOptions");
			phone.Tap ("chkNotifySMS");
			phone.Back ();
			phone.Tap ("btnListTVs");
			Assert.True (Listed ("Living Room ic_tv", "Kitchen ic_tv"));

			phone.TapRow ("list", RowOf ("Kitchen"));
			// A selected row swaps its icon from ic_tv to ic_tvblue.
			Assert.True (Listed ("Living Room ic_tv", "Kitchen ic_tvblue"));
			phone.Sms ("+15550123", "hello");
			// Only the selected Kitchen TV gets the SMS.
			Assert.True (phone.WaitFor (() => kitchen.Messages.Count == 1));
			Assert.Empty (living.Messages);

			phone.SelectMenu ("Select All");
			Assert.True (Listed ("Living Room ic_tvblue", "Kitchen ic_tvblue"));
			phone.SelectMenu ("Unselect All");
			Assert.True (Listed ("Living Room ic_tv", "Kitchen ic_tv"));
			phone.Sms ("+15550123", "again");
			// Gives any wrongly sent message time to arrive, since with every TV unselected
			// Kitchen must still hold just its first message.
			Thread.Sleep (500);
			Assert.Single (kitchen.Messages);
		}

		// A5
		[Fact]
		public void AddTvVerifiesTheAddressRefusesASerialTwiceAndKeepsTheTvInTheListFile ()
		{
			// Hidden, so the search never lists it and the list starts empty.
			Tv ("Bedroom", "SN-3", "127.0.7.3", hidden: true);
			AddTv ("Bedroom", "127.0.7.3", "SN-3", "Verify");
			Assert.Equal ("Verification successful.", phone.Toasts.Last ());
			phone.Type ("txtUserInputTVIP", "127.0.7.4");
			phone.Button ("Verify");
			Assert.Equal ("Verification failed.", phone.Toasts.Last ());
			phone.Type ("txtUserInputTVIP", "127.0.7.3");
			phone.Button ("OK");
			Assert.True (Listed ("Bedroom ic_tv"));
			// Each TV is kept as name;address;serial followed by CRLF.
			Assert.Equal ("Bedroom;127.0.7.3;SN-3\r\n", ListFile);

			// Only the serial repeats, yet the TV is refused and the file is unchanged.
			AddTv ("Other", "127.0.7.5", "SN-3");
			Assert.Equal ("TV with same serial# exists.", phone.Toasts.Last ());
			Assert.True (Listed ("Bedroom ic_tv"));
			Assert.Equal ("Bedroom;127.0.7.3;SN-3\r\n", ListFile);
		}

		/// <summary>
		/// Each case leaves exactly one field empty; none may reach the list or the file.
		/// </summary>
		[Theory]
		[InlineData ("", "127.0.7.1", "K-1")]
		[InlineData ("Kitchen", "", "K-1")]
		[InlineData ("Kitchen", "127.0.7.1", "")]
		public void AnEmptyFieldAddsNoTv (string name, string ip, string serial)
		{
			AddTv (name, ip, serial);
			Assert.Equal ("Could not add TV. Some entries are empty.", phone.Toasts.Last ());
			Assert.Equal ("", ListFile);
			Assert.Empty (Rows ());
		}

		// A6
		[Fact]
		public void RemoveDropsTheSelectedTvsAndASwipeDropsItsRow ()
		{
			AddTv ("A", "127.0.7.3", "S-A");
			AddTv ("B", "127.0.7.4", "S-B");
			AddTv ("C", "127.0.7.5", "S-C");
			Assert.True (Listed ("A ic_tv", "B ic_tv", "C ic_tv"));

			phone.TapRow ("list", RowOf ("A"));
			phone.TapRow ("list", RowOf ("B"));
			// Both tapped rows are selected, so Remove drops A and B together and the file keeps
			// only C.
			phone.SelectMenu ("Remove");
			Assert.True (Listed ("C ic_tv"));
			Assert.Equal ("C;127.0.7.5;S-C\r\n", ListFile);

			AddTv ("D", "127.0.7.6", "S-D");
			AddTv ("E", "127.0.7.7", "S-E");
			Assert.True (Listed ("C ic_tv", "D ic_tv", "E ic_tv"));
			// The swipe runs from C's row to D's, and both rows go, leaving only E in the list and
			// the file.
			phone.SwipeRow ("list", RowOf ("C"), RowOf ("D"));
			Assert.True (Listed ("E ic_tv"));
			Assert.Equal ("E;127.0.7.7;S-E\r\n", ListFile);
		}

		// A7
		[Fact]
		public void ALongPressShowsTheTvTheDrawerShowsAnotherAndPowerSendsTheIrCode ()
		{
			AddTv ("A", "127.0.7.3", "S-A");
			AddTv ("B", "127.0.7.4", "S-B");
			Assert.True (Listed ("A ic_tv", "B ic_tv"));

			phone.LongTapRow ("list", RowOf ("A"));
			// A long press opens SelectedTVActivity with that TV's details.
			Assert.Equal ("SelectedTVActivity", phone.Activity);
			Assert.Equal ("\"TV Name: A\" \"TV IP: 127.0.7.3\" \"TV Serial # S-A\"", Details ());
			phone.Up ();
			// Up opens the drawer, which lists both TVs; tapping row 1 shows B and closes it.
			Assert.Contains ("lstTVs ListView list, 2 rows", phone.Screen ());
			phone.TapRow ("lstTVs", 1);
			Assert.Equal ("\"TV Name: B\" \"TV IP: 127.0.7.4\" \"TV Serial # S-B\"", Details ());
			Assert.Contains ("(closed drawer)", phone.Screen ());

			phone.Tap ("iv_Power");
			// The power button must log an IR send beginning with this exact code prefix.
			Assert.Contains (phone.Log, l => l.StartsWith ("IR sent: 38000,173,173,22,65,22,65,22,65,22,22,"));
		}

		/// <summary>
		/// Takes each field's text from its first double quote onwards and joins the three with
		/// spaces.
		/// </summary>
		string Details () => string.Join (" ", new [] { "tvFriendlyName", "tvIP", "tvSerialNumber" }
			.Select (id => phone.Shows (id).Substring (phone.Shows (id).IndexOf ('"'))));

		// the rules the jobs rest on
		[Fact]
		public void ATvFromTheListFileFoundOnTheNetworkIsListedOnceAndItsSerialIsRefused ()
		{
			AddTv ("Old name", "127.0.7.1", "SN-1");
			// The searched TV has the hand-added serial SN-1, so its answer must not add a second
			// row; the row keeps the file's name.
			Tv ("Living Room", "SN-1");
			Tv ("Kitchen", "SN-2", "127.0.7.2");
			Assert.True (Listed ("Old name ic_tv", "Kitchen ic_tv"));
			// A later search answer must still not add a duplicate row.
			Thread.Sleep (500);
			Assert.True (Listed ("Old name ic_tv", "Kitchen ic_tv"));
			AddTv ("Again", "127.0.7.2", "SN-2");
			// Kitchen came only from the search, yet its serial is refused too, and the file holds
			// only the hand-added TV.
			Assert.Equal ("TV with same serial# exists.", phone.Toasts.Last ());
			Assert.Equal ("Old name;127.0.7.1;SN-1\r\n", ListFile);
		}

		[Fact]
		public void WritersAndTheReaderTakeTurnsOnTheListSoEveryChangeIsShown ()
		{
			// Four searched TVs and one added by hand all change the list; each must appear and
			// take Select All.
			for (int i = 1; i <= 4; i++)
				Tv ("TV " + i, "SN-" + i, "127.0.7." + i);
			AddTv ("By hand", "127.0.7.9", "SN-9");
			Assert.True (Listed ("TV 1 ic_tv", "TV 2 ic_tv", "TV 3 ic_tv", "TV 4 ic_tv", "By hand ic_tv"));
			phone.SelectMenu ("Select All");
			Assert.True (Listed ("TV 1 ic_tvblue", "TV 2 ic_tvblue", "TV 3 ic_tvblue", "TV 4 ic_tvblue", "By hand ic_tvblue"));
			phone.Back ();
			Assert.Equal ("MainActivity", phone.Activity);
		}
	}
}
