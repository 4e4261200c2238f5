// Stands in for velrevan.ILib's TCP client (FakeAsyncTCPClient, its TCPClientTask, SimpleTrustManager
// and handler interfaces) and TCP listener (FakeAsyncTCPListener, its TCPTask and TCPSessionImpl),
// over .NET sockets; each connection reads on its own thread and reports through its handlers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Java.Net;
using CertificateException = Java.Security.Cert.CertificateException;
using CertificateFactory = Java.Security.Cert.CertificateFactory;
using Javax.Net.Ssl;
using SocketAddress = Java.Net.SocketAddress;

namespace velrevan.ILib
{
	public class FakeAsyncTCPClient
	{
		/// <summary>Connections running at once for a client made without a count.</summary>
		public static int MaxThreadCount = 10;

		readonly SemaphoreSlim slots;
		readonly List<TCPClientTask> tasks = new List<TCPClientTask> ();

		public FakeAsyncTCPClient () : this (MaxThreadCount) { }

		public FakeAsyncTCPClient (int maxThreads)
		{
			slots = new SemaphoreSlim (maxThreads);
		}

		public interface TCPClient
		{
			void Close ();
			void Send (byte [] buffer, int offset, int length);
			void SendAsync (byte [] buffer, int offset, int length);
			void SetUseInputStream (TCPClientReadStreamHandler handler, int unused);
			object getStateObject ();
			string getTLSCipher ();
		}

		/// <summary>OnDisconnect without OnConnect reports a connection that could not be made.</summary>
		public interface TCPClientHandler
		{
			void OnConnect (TCPClient client);
			void OnDisconnect (TCPClient client);
			void OnReceive (TCPClient client, byte [] buffer, int length);
		}

		public interface TCPClientReadStreamHandler
		{
			void OnReceive (TCPClient client, Stream stream);
		}

		public interface DnsResolverHandler
		{
			void OnDnsResolve (InetAddress address, bool success);
		}

		public void Connect (InetAddress address, int port, TCPClientHandler handler)
		{
			Run (new TCPClientTask (this, null, address, port, handler));
		}

		/// <summary>Connects over TLS, trusting a server whose certificate has the SHA-1 fingerprint
		/// given in hex (any server when it is null or empty).</summary>
		public void TLSConnect (InetAddress address, int port, string fingerprint, object state, TCPClientHandler handler)
		{
			var context = SSLContext.GetInstance ("TLS");
			context.Init (null, new ITrustManager [] { new SimpleTrustManager (this, fingerprint) }, null);
			Run (new TCPClientTask (this, context, state, null, address, port, handler));
		}

		void Run (TCPClientTask task)
		{
			lock (tasks)
				tasks.Add (task);
			ILibThreadFactory.Start ("FakeAsyncTCPClient", () => {
				slots.Wait ();
				try {
					task.run ();
				} finally {
					slots.Release ();
					lock (tasks)
						tasks.Remove (task);
				}
			});
		}

		/// <summary>Reports the host's first IPv4 address, or failure.</summary>
		public void ResolveDns (string host, DnsResolverHandler handler)
		{
			ILibThreadFactory.Start ("ResolveDns", () => {
				InetAddress found = null;
				try {
					var a = Dns.GetHostAddresses (host).FirstOrDefault (x => x.AddressFamily == AddressFamily.InterNetwork);
					if (a != null)
						found = new InetAddress (a);
				} catch (Exception e) when (e is SocketException || e is ArgumentException) {
				}
				handler.OnDnsResolve (found, found != null);
			});
		}

		/// <summary>Closes every connection of this client.</summary>
		public void Stop ()
		{
			lock (tasks)
				foreach (var t in tasks)
					t.Close ();
		}

		/// <summary>Trusts a chain whose first certificate has the SHA-1 fingerprint (any chain when the
		/// fingerprint is null or empty); a chain it does not trust throws CertificateException.</summary>
		public class SimpleTrustManager : Java.Lang.Object, IX509TrustManager
		{
			readonly string fingerprint;

			public SimpleTrustManager (FakeAsyncTCPClient owner, string fingerprint)
			{
				this.fingerprint = fingerprint?.Replace (":", "");
			}

			public void checkClientTrusted (Java.Security.Cert.X509Certificate [] chain, string authType) => Check (chain);
			public void checkServerTrusted (Java.Security.Cert.X509Certificate [] chain, string authType) => Check (chain);
			public Java.Security.Cert.X509Certificate [] getAcceptedIssuers () => new Java.Security.Cert.X509Certificate [0];

			void Check (Java.Security.Cert.X509Certificate [] chain)
			{
				if (string.IsNullOrEmpty (fingerprint))
					return;
				if (chain == null || chain.Length == 0 || !string.Equals (Convert.ToHexString (System.Security.Cryptography.SHA1.HashData (chain [0].GetEncoded ())), fingerprint, StringComparison.OrdinalIgnoreCase))
					throw new CertificateException ("The server's certificate is not the one trusted");
			}

			void IX509TrustManager.CheckClientTrusted (Java.Security.Cert.X509Certificate [] chain, string authType) => checkClientTrusted (chain, authType);
			void IX509TrustManager.CheckServerTrusted (Java.Security.Cert.X509Certificate [] chain, string authType) => checkServerTrusted (chain, authType);
			Java.Security.Cert.X509Certificate [] IX509TrustManager.GetAcceptedIssuers () => getAcceptedIssuers ();
		}

		public class TCPClientTask : TCPClient, ForciblyInterruptible
		{
			readonly SSLContext context;
			readonly object state, sendLock = new object ();
			readonly InetAddress address;
			readonly int port;
			readonly TCPClientHandler handler;
			readonly System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket (AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			Stream stream;
			string cipher;
			volatile TCPClientReadStreamHandler streamHandler;
			volatile RefParameter [] manualStreams;
			Task sending = Task.CompletedTask;

			/// <summary>A task that connects over TLS when given a context, once run.</summary>
			public TCPClientTask (FakeAsyncTCPClient owner, SSLContext context, object state, ILibThreadFactory factory, InetAddress address, int port, TCPClientHandler handler)
			{
				this.context = context;
				this.state = state;
				this.address = address;
				this.port = port;
				this.handler = handler;
			}

			public TCPClientTask (FakeAsyncTCPClient owner, ILibThreadFactory factory, InetAddress address, int port, TCPClientHandler handler)
				: this (owner, null, null, factory, address, port, handler) { }

			public object getStateObject () => state;

			/// <summary>The negotiated cipher suite of a TLS connection; null otherwise.</summary>
			public string getTLSCipher () => cipher;

			public void run ()
			{
				try {
					socket.Connect (address.Address, port);
					stream = new NetworkStream (socket);
					if (context != null) {
						var ssl = new SslStream (stream, false, Trusts);
						ssl.AuthenticateAsClient (address.HostAddress);
						cipher = ssl.NegotiatedCipherSuite.ToString ();
						stream = ssl;
					}
				} catch (Exception e) when (e is SocketException || e is IOException || e is AuthenticationException || e is ObjectDisposedException) {
					Close ();
					handler.OnDisconnect (this);
					return;
				}
				handler.OnConnect (this);
				var buffer = new byte [4096];
				try {
					while (true) {
						var manual = manualStreams;
						if (manual != null) {
							foreach (var r in manual.Where (r => r != null))
								r.value = stream;
							return;
						}
						if (streamHandler != null) {
							streamHandler.OnReceive (this, stream);
							break;
						}
						int n = stream.Read (buffer, 0, buffer.Length);
						if (n <= 0)
							break;
						handler.OnReceive (this, buffer, n);
					}
				} catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
				}
				Close ();
				handler.OnDisconnect (this);
			}

			public void Send (byte [] buffer, int offset, int length)
			{
				try {
					lock (sendLock) {
						stream.Write (buffer, offset, length);
						stream.Flush ();
					}
				} catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is NullReferenceException) {
					Close ();
				}
			}

			/// <summary>Sends a copy of the bytes on another thread, after those sent before.</summary>
			public void SendAsync (byte [] buffer, int offset, int length)
			{
				var copy = new byte [length];
				Array.Copy (buffer, offset, copy, 0, length);
				lock (socket)
					sending = sending.ContinueWith (_ => Send (copy, 0, length));
			}

			/// <summary>From now on the handler reads the connection's stream itself; when it returns, the
			/// connection closes.</summary>
			public void SetUseInputStream (TCPClientReadStreamHandler handler, int unused)
			{
				streamHandler = handler;
			}

			/// <summary>From now on the caller reads and writes the connection itself: the task stops
			/// reading and puts the connection's input and output streams in the two parameters.</summary>
			public void SetUseManualStreams (RefParameter input, RefParameter output)
			{
				manualStreams = new [] { input, output };
			}

			/// <summary>Checks the server's chain with the context's X.509 trust managers, or else as the system does.</summary>
			bool Trusts (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
			{
				var managers = context.TrustManagers?.OfType<IX509TrustManager> ().ToList ();
				if (managers == null || managers.Count == 0)
					return errors == SslPolicyErrors.None;
				var factory = CertificateFactory.GetInstance ("X.509");
				var certificates = chain?.ChainElements.Select (e => e.Certificate.RawData) ?? Enumerable.Empty<byte []> ();
				var javaChain = certificates.Select (c => (Java.Security.Cert.X509Certificate) factory.GenerateCertificate (new MemoryStream (c))).ToArray ();
				try {
					foreach (var m in managers)
						m.CheckServerTrusted (javaChain, "RSA");
					return true;
				} catch (CertificateException) {
					return false;
				}
			}

			public void Close ()
			{
				try {
					socket.Shutdown (SocketShutdown.Both);
				} catch (Exception e) when (e is SocketException || e is ObjectDisposedException) {
				}
				socket.Close ();
			}

			public void ForceInterrupt () => Close ();
		}
	}

	public class FakeAsyncTCPListener
	{
		/// <summary>Sessions receiving at once, for a listener made after it is set; a later session waits for one to close.</summary>
		public static int MaxThreadCount = 10;

		public TCPSessionHandler SessionCallback;

		readonly SemaphoreSlim slots = new SemaphoreSlim (MaxThreadCount);
		readonly int port;
		readonly List<TCPSessionImpl> sessions = new List<TCPSessionImpl> ();
		ServerSocket server;

		public FakeAsyncTCPListener (int port)
		{
			this.port = port;
		}

		public interface TCPSession
		{
			SocketAddress GetRemoteSocketAddress ();
			object GetUserObject ();
			void SetUserObject (object userObject);
			void Close ();
			void Send (byte [] buffer, int offset, int length);
			void SetReceiveListener (TCPSessionReceiveHandler listener);
			void StartReceiving ();
		}

		public interface TCPSessionHandler
		{
			void OnTCPSession (TCPSession session);
			void OnTCPSessionClosed (TCPSession session);
		}

		public interface TCPSessionReceiveHandler
		{
			void OnReceive (TCPSession session, byte [] buffer, int length);
		}

		/// <summary>Listens on the port; false when it is in use.</summary>
		public bool Start ()
		{
			try {
				server = new ServerSocket (port);
			} catch (SocketException) {
				return false;
			}
			ILibThreadFactory.Start ("FakeAsyncTCPListener", new TCPTask (this, this, server).run);
			return true;
		}

		/// <summary>Stops listening and closes every session.</summary>
		public void Stop ()
		{
			server?.Close ();
			List<TCPSessionImpl> open;
			lock (sessions)
				open = sessions.ToList ();
			foreach (var s in open)
				s.Close ();
		}

		public class TCPTask
		{
			readonly FakeAsyncTCPListener listener;
			readonly ServerSocket server;

			public TCPTask (FakeAsyncTCPListener outer, FakeAsyncTCPListener listener, ServerSocket server)
			{
				this.listener = listener;
				this.server = server;
			}

			/// <summary>Hands each accepted connection to SessionCallback until the server socket closes.</summary>
			public void run ()
			{
				while (true) {
					Java.Net.Socket s;
					try {
						s = server.Accept ();
					} catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) {
						return;
					}
					var session = new TCPSessionImpl (listener, new byte [4096], s, listener);
					lock (listener.sessions)
						listener.sessions.Add (session);
					listener.SessionCallback?.OnTCPSession (session);
				}
			}
		}

		/// <summary>A session receives once StartReceiving is called; OnTCPSessionClosed comes once.</summary>
		public class TCPSessionImpl : TCPSession, ForciblyInterruptible
		{
			readonly byte [] buffer;
			readonly Java.Net.Socket socket;
			readonly FakeAsyncTCPListener listener;
			volatile TCPSessionReceiveHandler receiver;
			object userObject;
			int closed;

			public TCPSessionImpl (FakeAsyncTCPListener outer, byte [] buffer, Java.Net.Socket socket, FakeAsyncTCPListener listener)
			{
				this.buffer = buffer;
				this.socket = socket;
				this.listener = listener;
			}

			public SocketAddress GetRemoteSocketAddress () => socket.RemoteSocketAddress;
			public object GetUserObject () => userObject;
			public void SetUserObject (object userObject) => this.userObject = userObject;
			public void SetReceiveListener (TCPSessionReceiveHandler listener) => receiver = listener;

			public void StartReceiving ()
			{
				ILibThreadFactory.Start ("TCPSession", run);
			}

			public void run ()
			{
				listener.slots.Wait ();
				try {
					int n;
					while ((n = socket.InputStream.Read (buffer, 0, buffer.Length)) > 0)
						receiver?.OnReceive (this, buffer, n);
				} catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
				} finally {
					listener.slots.Release ();
				}
				Close ();
			}

			public void Send (byte [] data, int offset, int length)
			{
				try {
					socket.OutputStream.Write (data, offset, length);
				} catch (Exception e) when (e is IOException || e is ObjectDisposedException) {
					Close ();
				}
			}

			public void Close ()
			{
				if (Interlocked.Exchange (ref closed, 1) != 0)
					return;
				socket.Close ();
				lock (listener.sessions)
					listener.sessions.Remove (this);
				listener.SessionCallback?.OnTCPSessionClosed (this);
			}

			public void ForceInterrupt () => Close ();
		}
	}
}
