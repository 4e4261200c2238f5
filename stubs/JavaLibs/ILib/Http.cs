// Stands in for velrevan.ILib's HTTP client and server: FakeAsyncHttpClient with its
// FakeAsyncHttpClientTask, and FakeAsyncHttpServer with its FakeAsyncHttpServerTask and
// FakeAsyncHttpServerPageHandler, over .NET TCP sockets. One request per connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Java.Net;
using Org.Apache.Http;
using Org.Apache.Http.Entity;
using Org.Apache.Http.Message;
using Org.Apache.Http.Protocol;

namespace velrevan.ILib
{
	public class FakeAsyncHttpClient
	{
		public static int ConnectionTimeoutInMilliseconds = 10000;

		readonly List<FakeAsyncHttpClientTask> running = new List<FakeAsyncHttpClientTask> ();
		bool shutdown;

		/// <summary>Sends the message to an address "host:port" (or an http URL).</summary>
		public void AddRequest (HTTPMessage request, string address, object state, AsyncHttpClientHandler handler)
		{
			var u = new Uri (address.Contains ("://") ? address : "http://" + address);
			AddRequest (Http.ToRequest (request), new InetSocketAddress (InetAddress.GetByName (u.Host), u.Port), state, handler);
		}

		public void AddRequest (IHttpRequest request, SocketAddress address, object state, AsyncHttpClientHandler handler)
		{
			var task = new FakeAsyncHttpClientTask (request, address, state, handler);
			lock (running) {
				if (!shutdown)
					running.Add (task);
				else
					task.Abort ();
			}
			ILibThreadFactory.Start ("FakeAsyncHttpClient", () => {
				task.run ();
				lock (running)
					running.Remove (task);
			});
		}

		/// <summary>Sends the message to the URI's host and port on the calling thread.</summary>
		public static void AddRequest_SingleThreaded (HTTPMessage request, Android.Net.Uri uri, object state, AsyncHttpClientHandler handler)
		{
			var u = new Uri (uri.ToString ());
			var m = request.clone ();
			if (string.IsNullOrEmpty (m.DirectiveObj))
				m.DirectiveObj = u.PathAndQuery;
			new FakeAsyncHttpClientTask (Http.ToRequest (m), new InetSocketAddress (InetAddress.GetByName (u.Host), u.Port), state, handler).run ();
		}

		public static byte [] GetBufferFromResponse (IHttpResponse response)
		{
			return response?.Entity == null ? new byte [0] : Http.ReadAll (response.Entity.Content);
		}

		/// <summary>Fails the requests under way and every later one.</summary>
		public void Shutdown ()
		{
			lock (running) {
				shutdown = true;
				foreach (var t in running)
					t.Abort ();
			}
		}
	}

	public class FakeAsyncHttpClientTask
	{
		readonly IHttpRequest request;
		readonly SocketAddress address;
		readonly object state;
		readonly AsyncHttpClientHandler handler;
		readonly TcpClient client = new TcpClient (AddressFamily.InterNetwork);

		public FakeAsyncHttpClientTask (IHttpRequest request, SocketAddress address, object state, AsyncHttpClientHandler handler)
		{
			this.request = request;
			this.address = address;
			this.state = state;
			this.handler = handler;
		}

		internal void Abort () => client.Close ();

		public void run ()
		{
			IHttpResponse response = null;
			try {
				var to = DatagramSocket.EndPointOf (address);
				int timeout = FakeAsyncHttpClient.ConnectionTimeoutInMilliseconds;
				if (!client.ConnectAsync (to.Address, to.Port).Wait (timeout))
					throw new TimeoutException ();
				client.ReceiveTimeout = timeout;
				var stream = client.GetStream ();
				var m = Http.ToMessage (request);
				if (m.GetTag ("Host") == null)
					m.AddTag ("Host", to.ToString ());
				m.AddTag ("Connection", "close");
				Http.Write (stream, m);
				var answer = Http.Read (stream);
				if (answer?.Directive == null && answer != null)
					response = Http.ToResponse (answer);
			} catch (Exception) {
				// any failure, an Abort included, is reported as no response
			} finally {
				client.Close ();
			}
			handler.OnResponse (response, request, state);
		}
	}

	public class FakeAsyncHttpServer
	{
		readonly Dictionary<string, FakeAsyncHttpServerPageHandler> directories = new Dictionary<string, FakeAsyncHttpServerPageHandler> ();
		ServerSocket server;
		int port;

		/// <summary>Listens on the port (0: any free one); the port taken, or -1 when it is in use.</summary>
		public int Start (int port)
		{
			try {
				server = new ServerSocket (port);
			} catch (SocketException) {
				return -1;
			}
			this.port = server.LocalPort;
			ILibThreadFactory.Start ("FakeAsyncHttpServer", new FakeAsyncHttpServerTask (server, this).run);
			return this.port;
		}

		public int getLocalPort () => port;

		/// <summary>Requests whose path starts with <paramref name="path"/> go to the handler.</summary>
		public void RegisterVirtualDirectory (string path, AsyncHttpServerHandler handler)
		{
			lock (directories)
				directories [path] = new FakeAsyncHttpServerPageHandler (path, handler);
		}

		public void UnRegisterVirtualDirectory (string path)
		{
			lock (directories)
				directories.Remove (path);
		}

		public void Stop () => server?.Close ();

		/// <summary>Answers one request on the connection: its page's answer, or 404.</summary>
		internal void Serve (Java.Net.Socket connection)
		{
			try {
				var stream = connection.InputStream;
				var m = Http.Read (stream);
				if (m?.Directive == null)
					return;
				FakeAsyncHttpServerPageHandler page;
				lock (directories)
					page = directories.Where (d => m.DirectiveObj.StartsWith (d.Key, StringComparison.Ordinal)).OrderByDescending (d => d.Key.Length).Select (d => d.Value).FirstOrDefault ();
				var response = new BasicHttpResponse (new BasicStatusLine (404, "Not Found"));
				var context = new BasicHttpContext ();
				context.SetAttribute ("http.connection", connection);
				page?.handle (Http.ToRequest (m), response, context);
				var answer = Http.ToMessage (response);
				answer.AddTag ("Connection", "close");
				Http.Write (stream, answer);
			} catch (IOException) {
			} finally {
				connection.Close ();
			}
		}
	}

	public class FakeAsyncHttpServerTask
	{
		readonly ServerSocket server;
		readonly FakeAsyncHttpServer owner;

		public FakeAsyncHttpServerTask (ServerSocket server, FakeAsyncHttpServer owner)
		{
			this.server = server;
			this.owner = owner;
		}

		/// <summary>Accepts connections until the server socket closes.</summary>
		public void run ()
		{
			while (true) {
				Java.Net.Socket s;
				try {
					s = server.Accept ();
				} catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException) {
					return;
				}
				ILibThreadFactory.Start ("FakeAsyncHttpServer connection", () => owner.Serve (s));
			}
		}
	}

	public class FakeAsyncHttpServerPageHandler
	{
		readonly AsyncHttpServerHandler handler;

		public FakeAsyncHttpServerPageHandler (string path, AsyncHttpServerHandler handler)
		{
			this.handler = handler;
		}

		/// <summary>Hands the request to the handler as HTTPMessages (the answer starts as 200 OK) and
		/// fills the response from its answer. The request's addresses are those of the context's
		/// connection ("http.connection"), when it has one.</summary>
		public void handle (IHttpRequest request, IHttpResponse response, IHttpContext context)
		{
			var answer = new HTTPMessage { StatusCode = 200, StatusData = "OK" };
			var m = Http.ToMessage (request);
			if (context?.GetAttribute ("http.connection") is Java.Net.Socket connection) {
				var remote = (System.Net.IPEndPoint) connection.NetSocket.RemoteEndPoint;
				var local = (System.Net.IPEndPoint) connection.NetSocket.LocalEndPoint;
				m.remoteAddress = new InetAddress (remote.Address);
				m.remotePort = remote.Port;
				m.localAddress = new InetAddress (local.Address);
				m.localPort = local.Port;
			}
			handler.OnRequest (m, answer);
			response.StatusLine = new BasicStatusLine (answer.StatusCode, answer.StatusData);
			var tags = answer.getHeaderTags ();
			while (tags.HasMoreElements ()) {
				var k = (string) tags.NextElement ();
				response.AddHeader (k, answer.GetTag (k));
			}
			response.Entity = new ByteArrayEntity (answer.GetBodyBuffer ());
		}
	}

	/// <summary>Reading and writing messages, and turning HTTPMessages into org.apache.http ones and back.</summary>
	static class Http
	{
		/// <summary>One message, or null when the stream ends before its header. A response without
		/// Content-Length runs to the end of the stream.</summary>
		public static HTTPMessage Read (Stream s)
		{
			var buffer = new MemoryStream ();
			var chunk = new byte [4096];
			int need;
			while ((need = HTTPMessage.SizeToRead (buffer.GetBuffer (), 0, (int) buffer.Length)) != 0) {
				int n = s.Read (chunk, 0, need > 0 ? Math.Min (need, chunk.Length) : chunk.Length);
				if (n <= 0)
					break;
				buffer.Write (chunk, 0, n);
			}
			var m = HTTPMessage.Parse (buffer.GetBuffer (), 0, (int) buffer.Length);
			if (m == null || m.Directive != null || m.GetTag ("Content-Length") != null)
				return m;
			s.CopyTo (buffer);
			m = HTTPMessage.Parse (buffer.GetBuffer (), 0, (int) buffer.Length);
			if (string.Equals (m.GetTag ("Transfer-Encoding"), "chunked", StringComparison.OrdinalIgnoreCase))
				m.Body = Unchunk (m.GetBodyBuffer ());
			return m;
		}

		static byte [] Unchunk (byte [] b)
		{
			var body = new MemoryStream ();
			int i = 0;
			while (i < b.Length) {
				int eol = Array.IndexOf (b, (byte) '\n', i);
				if (eol < 0)
					break;
				var line = Encoding.ASCII.GetString (b, i, eol - i).Split (';') [0].Trim ();
				int size = Convert.ToInt32 (line, 16);
				if (size == 0)
					break;
				body.Write (b, eol + 1, Math.Min (size, b.Length - eol - 1));
				i = eol + 1 + size + 2;
			}
			return body.ToArray ();
		}

		public static void Write (Stream s, HTTPMessage m)
		{
			var p = m.GetRawPacket ();
			s.Write (p, 0, p.Length);
			s.Flush ();
		}

		public static byte [] ReadAll (Stream s)
		{
			var b = new MemoryStream ();
			s.CopyTo (b);
			return b.ToArray ();
		}

		static void CopyHeaders (IHttpMessage from, HTTPMessage to)
		{
			foreach (var h in from.GetAllHeaders ())
				to.AddTag (h.Name, h.Value);
		}

		static void CopyTags (HTTPMessage from, IHttpMessage to)
		{
			var tags = from.getHeaderTags ();
			while (tags.HasMoreElements ()) {
				var k = (string) tags.NextElement ();
				to.AddHeader (k, from.GetTag (k));
			}
		}

		public static HTTPMessage ToMessage (IHttpRequest r)
		{
			var m = new HTTPMessage { Directive = r.RequestLine.Method, DirectiveObj = r.RequestLine.Uri };
			CopyHeaders (r, m);
			if (r is IHttpEntityEnclosingRequest e && e.Entity != null)
				m.SetBodyBuffer (ReadAll (e.Entity.Content));
			return m;
		}

		public static HTTPMessage ToMessage (IHttpResponse r)
		{
			var m = new HTTPMessage { StatusCode = r.StatusLine.StatusCode, StatusData = r.StatusLine.ReasonPhrase };
			CopyHeaders (r, m);
			m.SetBodyBuffer (r.Entity == null ? new byte [0] : ReadAll (r.Entity.Content));
			return m;
		}

		public static IHttpRequest ToRequest (HTTPMessage m)
		{
			var r = new BasicHttpEntityEnclosingRequest (m.Directive, m.DirectiveObj);
			CopyTags (m, r);
			if (m.Body != null)
				r.Entity = new ByteArrayEntity (m.Body);
			return r;
		}

		public static IHttpResponse ToResponse (HTTPMessage m)
		{
			var r = new BasicHttpResponse (new BasicStatusLine (m.StatusCode, m.StatusData));
			CopyTags (m, r);
			r.Entity = new ByteArrayEntity (m.GetBodyBuffer ());
			return r;
		}
	}
}
