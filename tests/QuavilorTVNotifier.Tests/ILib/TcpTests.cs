/*
 * Tests the ILib TCP client and listener over loopback. Connection records connect, disconnect and
 * received data as text; with ReadStream set it switches the client to stream reading on connect,
 * so data then reaches the Stream overload instead. EchoServer echoes each of a set number of
 * connections, over TLS when given a certificate. Other tests cover refused and untrusted
 * connections, DNS resolution, and Sessions, which tags each listener session, echoes what it
 * receives and records its close.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Java.Net;
using Velrevan.ILib;
using Xunit;
using static QuavilorTVNotifier.Tests.ILib.Net;

namespace QuavilorTVNotifier.Tests.ILib
{
	public class TcpTests
	{
		class Connection : Recorder, FakeAsyncTCPClient.ITCPClientHandler, FakeAsyncTCPClient.ITCPClientReadStreamHandler
		{
			/// <summary>
			/// Set only in OnConnect, so it stays null when a connection fails.
			/// </summary>
			public FakeAsyncTCPClient.ITCPClient Client;
			public bool ReadStream;

			public void OnConnect (FakeAsyncTCPClient.ITCPClient p0)
			{
				Client = p0;
				// Switched on at connect, before any data arrives.
				if (ReadStream)
					p0.SetUseInputStream (this, 0);
				Add ("connect");
			}

			public void OnDisconnect (FakeAsyncTCPClient.ITCPClient p0) => Add ("disconnect");
			public void OnReceive (FakeAsyncTCPClient.ITCPClient p0, byte [] p1, int p2) => Add ("got " + Text (p1, p2));

			public void OnReceive (FakeAsyncTCPClient.ITCPClient p0, Stream p1)
			{
				var b = new byte [4];
				// Reads exactly four bytes, the length of "safe".
				p1.ReadExactly (b);
				Add ("read " + Text (b, 4));
			}
		}

		/// <summary>Echoes what each connection sends, over TLS when a certificate is given.</summary>
		static int EchoServer (int connections, X509Certificate2 certificate = null)
		{
			var listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			Task.Run (() => {
				for (int i = 0; i < connections; i++) {
					using var c = listener.AcceptTcpClient ();
					try {
						Stream s = c.GetStream ();
						if (certificate != null) {
							var ssl = new SslStream (s);
							ssl.AuthenticateAsServer (certificate);
							s = ssl;
						}
						var b = new byte [64];
						int n;
						// Echoes until the client closes; an IOException from a dropped connection
						// is ignored so the loop moves on to the next accept.
						while ((n = s.Read (b)) > 0)
							s.Write (b, 0, n);
					} catch (IOException) {
					}
				}
				listener.Stop ();
			});
			return ((IPEndPoint) listener.LocalEndpoint).Port;
		}

		[Fact]
		public void U10_ConnectsSendsReceivesAndClosesAndReportsARefusedConnection ()
		{
			int port = EchoServer (1);
			var client = new FakeAsyncTCPClient ();
			var c = new Connection ();
			client.Connect (Loopback, port, c);
			Assert.Equal ("connect", c.Next ());
			c.Client.Send (Bytes ("ping"), 0, 4);
			Assert.Equal ("got ping", c.Next ());
			// Offset 1 and count 4 send "pong" out of "xpongx".
			c.Client.SendAsync (Bytes ("xpongx"), 1, 4);
			Assert.Equal ("got pong", c.Next ());
			c.Client.Close ();
			Assert.Equal ("disconnect", c.Next ());

			var refused = new Connection ();
			client.Connect (Loopback, FreePort (), refused);
			// Nothing listens on FreePort, so only a disconnect comes, never a connect.
			Assert.Equal ("disconnect", refused.Next ());
			Assert.Null (refused.Client);
		}

		[Fact]
		public void TLSConnect_TrustsTheGivenFingerprintOnlyAndHandsTheStreamToAReader ()
		{
			// Valid from a day before now to a day after, so clock skew cannot make the
			// self-signed certificate out of date.
			using var key = RSA.Create (2048);
			using var certificate = new CertificateRequest ("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
				.CreateSelfSigned (DateTimeOffset.Now.AddDays (-1), DateTimeOffset.Now.AddDays (1));
			// Two connections: one with the right fingerprint and one without.
			int port = EchoServer (2, certificate);
			var client = new FakeAsyncTCPClient ();
			var c = new Connection { ReadStream = true };
			var state = new Tag ("state");
			// GetCertHashString is the certificate's SHA-1 hash in hex, the only fingerprint the
			// client should accept.
			client.TLSConnect (Loopback, port, certificate.GetCertHashString (), state, c);
			Assert.Equal ("connect", c.Next ());
			Assert.Same (state, c.Client.StateObject);
			Assert.StartsWith ("TLS", c.Client.TLSCipher);
			c.Client.Send (Bytes ("safe"), 0, 4);
			Assert.Equal ("read safe", c.Next ());
			Assert.Equal ("disconnect", c.Next ());

			var untrusted = new Connection ();
			// "00" matches no certificate, so the connection is dropped before any connect.
			client.TLSConnect (Loopback, port, "00", null, untrusted);
			Assert.Equal ("disconnect", untrusted.Next ());
			Assert.Null (untrusted.Client);
		}

		class Resolved : Recorder, FakeAsyncTCPClient.IDnsResolverHandler
		{
			/// <summary>
			/// A null address prints as empty.
			/// </summary>
			public void OnDnsResolve (InetAddress p0, bool p1) => Add ($"{p0?.HostAddress} {p1}");
		}

		[Fact]
		public void ResolveDns_ReportsTheAddress ()
		{
			var resolved = new Resolved ();
			new FakeAsyncTCPClient ().ResolveDns ("127.0.0.1", resolved);
			Assert.Equal ("127.0.0.1 True", resolved.Next ());
		}

		class Sessions : Recorder, FakeAsyncTCPListener.ITCPSessionHandler, FakeAsyncTCPListener.ITCPSessionReceiveHandler
		{
			public void OnTCPSession (FakeAsyncTCPListener.ITCPSession p0)
			{
				// Set here and read back in OnTCPSessionClosed, showing the session keeps its user
				// object.
				p0.UserObject = new Tag ("user");
				p0.SetReceiveListener (this);
				// The receive listener is set before receiving starts, so the first data reaches
				// this handler.
				p0.StartReceiving ();
				Add ("session from " + ((InetSocketAddress) p0.RemoteSocketAddress).Address.HostAddress);
			}

			public void OnTCPSessionClosed (FakeAsyncTCPListener.ITCPSession p0) => Add ("closed " + p0.UserObject);

			public void OnReceive (FakeAsyncTCPListener.ITCPSession p0, byte [] p1, int p2)
			{
				Add ("got " + Text (p1, p2));
				p0.Send (p1, 0, p2);
			}
		}

		[Fact]
		public void U11_ListenerSessionsReceiveSendAndClose ()
		{
			int port = FreePort ();
			var listener = new FakeAsyncTCPListener (port);
			var sessions = new Sessions ();
			listener.SessionCallback = sessions;
			Assert.True (listener.Start ());
			// A second listener on a port already in use must fail to start.
			Assert.False (new FakeAsyncTCPListener (port).Start ());
			using (var c = new TcpClient ("127.0.0.1", port)) {
				Assert.Equal ("session from 127.0.0.1", sessions.Next ());
				c.GetStream ().Write (Bytes ("hi"));
				Assert.Equal ("got hi", sessions.Next ());
				var back = new byte [2];
				c.GetStream ().ReadExactly (back);
				Assert.Equal ("hi", Text (back, 2));
			}
			// Disposing the client closes the connection, reported with the session's user object.
			Assert.Equal ("closed user", sessions.Next ());
			listener.Stop ();
		}
	}
}
