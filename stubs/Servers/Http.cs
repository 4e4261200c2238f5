// Stand-in for the web servers of the TV, the mail host and Facebook: a small HTTP/1.1 server on one
// TcpListener, one request per connection, that hands each request to its owner.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Servers
{
	internal sealed class HttpRequest
	{
		public string Method, Path;
		public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public string Body;

		public string Header(string name) => Headers.TryGetValue(name, out var v) ? v : null;
	}

	internal sealed class HttpResponse
	{
		public int Status = 200;
		public string Reason = "OK";
		public string ContentType = "text/xml; charset=\"utf-8\"";
		public string Body = "";
		public byte[] Data;
		public Dictionary<string, string> Headers = new Dictionary<string, string>();

		public HttpResponse(int status, string reason, string body = "")
		{
			Status = status;
			Reason = reason;
			Body = body;
		}
	}

	/// <summary>Listens on one address and port (0: any free port) until disposed.</summary>
	internal sealed class HttpHost : IDisposable
	{
		readonly TcpListener listener;
		readonly Func<HttpRequest, HttpResponse> handler;
		readonly Thread thread;
		volatile bool stopped;

		public IPEndPoint EndPoint => (IPEndPoint)listener.LocalEndpoint;

		public HttpHost(IPAddress address, int port, Func<HttpRequest, HttpResponse> handler)
		{
			this.handler = handler;
			listener = new TcpListener(address, port);
			listener.Start();
			thread = new Thread(Accept) { IsBackground = true, Name = "http " + EndPoint };
			thread.Start();
		}

		void Accept()
		{
			while (!stopped)
			{
				TcpClient client;
				try { client = listener.AcceptTcpClient(); }
				catch (Exception) { if (stopped) return; continue; }
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		void Serve(TcpClient client)
		{
			using (client)
			{
				try
				{
					client.ReceiveTimeout = client.SendTimeout = 10000;
					var stream = client.GetStream();
					var request = Read(stream);
					if (request == null)
						return;
					HttpResponse response;
					try { response = handler(request); }
					catch (Exception e) { response = new HttpResponse(500, "Internal Server Error", e.Message) { ContentType = "text/plain" }; }
					Write(stream, response);
				}
				catch (Exception) { }
			}
		}

		static HttpRequest Read(NetworkStream stream)
		{
			var head = ReadLine(stream);
			if (string.IsNullOrEmpty(head))
				return null;
			var parts = head.Split(' ');
			if (parts.Length < 2)
				return null;
			var request = new HttpRequest { Method = parts[0], Path = parts[1] };
			string line;
			while (!string.IsNullOrEmpty(line = ReadLine(stream)))
			{
				int colon = line.IndexOf(':');
				// A header that appears more than once keeps only its last value here. HTTP treats
				// most repeated fields as one comma-separated list of all their values.
				if (colon > 0)
					request.Headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
			}
			if (string.Equals(request.Header("Expect"), "100-continue", StringComparison.OrdinalIgnoreCase))
				stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
			var body = new MemoryStream();
			if (string.Equals(request.Header("Transfer-Encoding"), "chunked", StringComparison.OrdinalIgnoreCase))
			{
				int size;
				while ((size = Convert.ToInt32(ReadLine(stream).Split(';')[0].Trim(), 16)) > 0)
				{
					ReadExactly(stream, body, size);
					ReadLine(stream);
				}
				while (!string.IsNullOrEmpty(ReadLine(stream))) { }
			}
			else if (int.TryParse(request.Header("Content-Length"), out int length))
				ReadExactly(stream, body, length);
			request.Body = Encoding.UTF8.GetString(body.ToArray());
			return request;
		}

		static void ReadExactly(Stream stream, MemoryStream into, int count)
		{
			var buffer = new byte[count];
			stream.ReadExactly(buffer, 0, count);
			into.Write(buffer, 0, count);
		}

		static string ReadLine(Stream stream)
		{
			var bytes = new List<byte>();
			int b;
			while ((b = stream.ReadByte()) >= 0 && b != '\n')
				if (b != '\r')
					bytes.Add((byte)b);
			return b < 0 && bytes.Count == 0 ? null : Encoding.ASCII.GetString(bytes.ToArray());
		}

		static void Write(Stream stream, HttpResponse response)
		{
			var body = response.Data ?? Encoding.UTF8.GetBytes(response.Body ?? "");
			var head = new StringBuilder();
			head.Append("HTTP/1.1 ").Append(response.Status).Append(' ').Append(response.Reason).Append("\r\n");
			head.Append("Content-Type: ").Append(response.ContentType).Append("\r\n");
			head.Append("Content-Length: ").Append(body.Length).Append("\r\n");
			foreach (var h in response.Headers)
				head.Append(h.Key).Append(": ").Append(h.Value).Append("\r\n");
			head.Append("Connection: close\r\n\r\n");
			stream.Write(Encoding.ASCII.GetBytes(head.ToString()));
			// The body is written for HEAD requests as well, while HTTP sends no body in answer to
			// HEAD.
			stream.Write(body);
			stream.Flush();
		}

		public void Dispose()
		{
			stopped = true;
			listener.Stop();
		}
	}
}
