/*
 * Tests the ILib HTTP client and server wrappers on loopback sockets. EchoServer answers a set
 * number of requests with "method path body", and Responses records each result with the caller's
 * Tag, so every send path can be checked for its response and state. A closed port and a shut-down
 * client must report failure. The server test sends real HttpClient requests to a registered
 * directory, calls its page handler directly, and expects 404 for other paths and after
 * unregistering.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Java.Net;
using Org.Apache.Http;
using Org.Apache.Http.Message;
using Velrevan.ILib;
using Xunit;
using static QuavilorTVNotifier.Tests.ILib.Net;

namespace QuavilorTVNotifier.Tests.ILib
{
	public class HttpTests
	{
		class Responses : Recorder, IAsyncHttpClientHandler
		{
			public void OnResponse (IHttpResponse p0, IHttpRequest p1, Java.Lang.Object p2)
			{
				// A null response means the request failed; the state object is printed either way
				// so each line shows which call it belongs to.
				Add (p0 == null ? $"failed ({p2})" : $"{p0.StatusLine.StatusCode} {Encoding.ASCII.GetString (FakeAsyncHttpClient.GetBufferFromResponse (p0))} ({p2})");
			}
		}

		/// <summary>Answers each request with its method, path and body.</summary>
		static int EchoServer (int requests)
		{
			// The port is read back before the accept loop runs, so callers can connect at once.
			var listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			Task.Run (() => {
				for (int i = 0; i < requests; i++) {
					using var c = listener.AcceptTcpClient ();
					var s = c.GetStream ();
					var head = new StringBuilder ();
					// The header is read a byte at a time up to the blank line, so no body byte is
					// consumed.
					while (!head.ToString ().EndsWith ("\r\n\r\n"))
						head.Append ((char) s.ReadByte ());
					var lines = head.ToString ().Split ("\r\n");
					// Skips the 15 characters of "Content-Length:" and int.Parse takes the rest; a
					// request without the header gets an empty body, so "GET /a" echoes as "GET /a
					// " with a trailing space.
					var body = new byte [lines.Where (l => l.StartsWith ("Content-Length:")).Select (l => int.Parse (l.Substring (15))).FirstOrDefault ()];
					s.ReadExactly (body);
					var start = lines [0].Split (' ');
					var text = $"{start [0]} {start [1]} {Encoding.ASCII.GetString (body)}";
					// text.Length serves as the byte count because the echoed text is ASCII.
					s.Write (Bytes ($"HTTP/1.1 200 OK\r\nContent-Length: {text.Length}\r\n\r\n{text}"));
				}
				// The listener closes after the last expected request.
				listener.Stop ();
			});
			return ((IPEndPoint) listener.LocalEndpoint).Port;
		}

		[Fact]
		public void U8_ResponseOrFailureReachesTheHandlerWithTheCallersState ()
		{
			// Four requests succeed: s1, s2, s3 and the task; s4 and s5 must fail.
			int port = EchoServer (4);
			var client = new FakeAsyncHttpClient ();
			var handler = new Responses ();
			client.AddRequest (new BasicHttpRequest ("GET", "/a"), new InetSocketAddress (Loopback, port), new Tag ("s1"), handler);
			Assert.Equal ("200 GET /a  (s1)", handler.Next ());

			var post = new HTTPMessage { Directive = "POST", DirectiveObj = "/b" };
			post.StringBuffer = "hi";
			client.AddRequest (post, "127.0.0.1:" + port, new Tag ("s2"), handler);
			Assert.Equal ("200 POST /b hi (s2)", handler.Next ());

			FakeAsyncHttpClient.AddRequest_SingleThreaded (new HTTPMessage { Directive = "GET" }, Android.Net.Uri.Parse ($"http://127.0.0.1:{port}/c?d=1"), new Tag ("s3"), handler);
			Assert.Equal ("200 GET /c?d=1  (s3)", handler.Next ());

			new FakeAsyncHttpClientTask (new BasicHttpRequest ("PUT", "/t"), new InetSocketAddress (Loopback, port), new Tag ("task"), handler).Run ();
			Assert.Equal ("200 PUT /t  (task)", handler.Next ());

			// Nothing listens on FreePort, so the handler gets a failure with state s4.
			client.AddRequest (new BasicHttpRequest ("GET", "/"), new InetSocketAddress (Loopback, FreePort ()), new Tag ("s4"), handler);
			Assert.Equal ("failed (s4)", handler.Next ());
			// After Shutdown, a request to the live server is still reported as failed.
			client.Shutdown ();
			client.AddRequest (new BasicHttpRequest ("GET", "/"), new InetSocketAddress (Loopback, port), new Tag ("s5"), handler);
			Assert.Equal ("failed (s5)", handler.Next ());
		}

		class Page : Java.Lang.Object, IAsyncHttpServerHandler
		{
			public void OnRequest (HTTPMessage p0, HTTPMessage p1)
			{
				// Copies the request's x-asked tag into an X-Page response tag so the test can see
				// request headers reach the page.
				p1.AddTag ("X-Page", p0.GetTag ("x-asked"));
				p1.StringBuffer = $"{p0.Directive} {p0.DirectiveObj} {p0.StringBuffer}";
			}
		}

		[Fact]
		public void U9_RegisteredDirectoriesAnswerThroughTheirHandlerOtherPathsGet404 ()
		{
			var server = new FakeAsyncHttpServer ();
			// Start(0) returns the chosen port, which LocalPort must also report.
			int port = server.Start (0);
			Assert.Equal (port, server.LocalPort);
			server.RegisterVirtualDirectory ("/dev/", new Page ());
			using var http = new HttpClient (new HttpClientHandler { UseProxy = false });
			var post = new HttpRequestMessage (HttpMethod.Post, $"http://127.0.0.1:{port}/dev/desc.xml") { Content = new StringContent ("q") };
			post.Headers.Add ("X-Asked", "yes");
			var answer = http.Send (post);
			Assert.Equal (200, (int) answer.StatusCode);
			Assert.Equal ("yes", answer.Headers.GetValues ("X-Page").Single ());
			Assert.Equal ("POST /dev/desc.xml q", answer.Content.ReadAsStringAsync ().Result);
			Assert.Equal (404, (int) http.GetAsync ($"http://127.0.0.1:{port}/other").Result.StatusCode);

			var direct = new BasicHttpResponse (new BasicStatusLine (500, "unset"));
			// Calls the page handler with no server; the preset 500 status must become 200.
			new FakeAsyncHttpServerPageHandler ("/dev/", new Page ()).Handle (new BasicHttpRequest ("GET", "/dev/x"), direct, null);
			Assert.Equal ("200 GET /dev/x ", direct.StatusLine.StatusCode + " " + Encoding.ASCII.GetString (FakeAsyncHttpClient.GetBufferFromResponse (direct)));

			server.UnRegisterVirtualDirectory ("/dev/");
			Assert.Equal (404, (int) http.GetAsync ($"http://127.0.0.1:{port}/dev/desc.xml").Result.StatusCode);
			server.Stop ();
		}
	}
}
