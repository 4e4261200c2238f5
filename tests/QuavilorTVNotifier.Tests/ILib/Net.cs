/*
 * Shared ILib test helpers. Tag carries a named object through the library and back to a handler,
 * Recorder queues what handlers report for the test thread to take in order, and Net provides the
 * loopback address, a free-port finder and ASCII conversions.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Java.Net;
using Xunit;

namespace QuavilorTVNotifier.Tests.ILib
{
	/// <summary>A caller's object handed to the library and back.</summary>
	class Tag : Java.Lang.Object
	{
		readonly string name;
		public Tag (string name) { this.name = name; }
		public override string ToString () => name;
	}

	/// <summary>A caller's handler: what the library reports, in order.</summary>
	class Recorder : Java.Lang.Object
	{
		readonly BlockingCollection<string> events = new BlockingCollection<string> ();
		protected void Add (string e) => events.Add (e);
		public string Next ()
		{
			// Waits up to 10 seconds for the next report, then fails the test.
			Assert.True (events.TryTake (out var e, 10000), "nothing reported");
			return e;
		}
	}

	static class Net
	{
		public static readonly InetAddress Loopback = InetAddress.GetByName ("127.0.0.1");

		/// <summary>A port nothing listens on.</summary>
		public static int FreePort ()
		{
			// Binds port 0 to get a free port, then releases it so nothing listens there.
			var l = new TcpListener (IPAddress.Loopback, 0);
			l.Start ();
			int port = ((IPEndPoint) l.LocalEndpoint).Port;
			l.Stop ();
			return port;
		}

		public static byte [] Bytes (string s) => Encoding.ASCII.GetBytes (s);
		public static string Text (byte [] b, int n) => Encoding.ASCII.GetString (b, 0, n);
	}
}
