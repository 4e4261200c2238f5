// Stands in for the Java class velrevan.ILib.HTTPMessage of the UPnP library: an HTTP request or
// response, parsed from and built to its raw packet. Members are named as the binding looks them up.
using System;
using System.Globalization;
using System.Text;
using Java.Util;

namespace velrevan.ILib
{
	public class HTTPMessage
	{
		public string Directive, DirectiveObj, StatusData;
		public int StatusCode;
		public Hashtable Headers = new Hashtable ();
		public byte [] Body;
		public object StateObject;
		public Java.Net.InetAddress localAddress, remoteAddress;
		public int localPort, remotePort;
		public Org.Apache.Http.IHttpEntity mEntity;

		public Org.Apache.Http.IHttpEntity getEntity () => mEntity;
		public void setEntity (Org.Apache.Http.IHttpEntity entity) => mEntity = entity;

		public IEnumeration getHeaderTags () => Headers.Keys ();

		/// <summary>The stored name of a tag, whatever its case.</summary>
		string Key (string name)
		{
			var keys = Headers.Keys ();
			while (keys.HasMoreElements ())
				if (keys.NextElement () is string k && string.Equals (k, name, StringComparison.OrdinalIgnoreCase))
					return k;
			return null;
		}

		public string GetTag (string name)
		{
			var k = Key (name);
			return k == null ? null : (string) Headers.Get (k);
		}

		public void AddTag (string name, string value)
		{
			Headers.Put (Key (name) ?? name, value);
		}

		public void RemoveTag (string name)
		{
			var k = Key (name);
			if (k != null)
				Headers.Remove (k);
		}

		public byte [] GetBodyBuffer () => Body ?? new byte [0];

		/// <summary>Sets the body and its Content-Length tag.</summary>
		public void SetBodyBuffer (byte [] body)
		{
			Body = body;
			if (body == null)
				RemoveTag ("Content-Length");
			else
				AddTag ("Content-Length", body.Length.ToString (CultureInfo.InvariantCulture));
		}

		public string GetStringBuffer () => Body == null ? "" : Encoding.UTF8.GetString (Body);
		public void SetStringBuffer (string text) => SetBodyBuffer (text == null ? null : Encoding.UTF8.GetBytes (text));

		/// <summary>Start line, tags and blank line, then the body.</summary>
		public byte [] GetRawPacket ()
		{
			var head = new StringBuilder ();
			if (Directive != null)
				head.Append (Directive).Append (' ').Append (DirectiveObj).Append (" HTTP/1.1\r\n");
			else
				head.Append ("HTTP/1.1 ").Append (StatusCode.ToString (CultureInfo.InvariantCulture)).Append (' ').Append (StatusData).Append ("\r\n");
			var keys = Headers.Keys ();
			while (keys.HasMoreElements ()) {
				var k = (string) keys.NextElement ();
				head.Append (k).Append (": ").Append (Headers.Get (k)).Append ("\r\n");
			}
			head.Append ("\r\n");
			var h = Encoding.UTF8.GetBytes (head.ToString ());
			var packet = new byte [h.Length + (Body?.Length ?? 0)];
			h.CopyTo (packet, 0);
			Body?.CopyTo (packet, h.Length);
			return packet;
		}

		public string GetStringPacket () => Encoding.UTF8.GetString (GetRawPacket ());

		/// <summary>Bytes of the header up to and with its blank line, or -1 while the header is not complete.</summary>
		static int HeaderLength (byte [] buffer, int offset, int length)
		{
			for (int i = offset; i < offset + length - 1; i++) {
				if (buffer [i] != '\n')
					continue;
				if (buffer [i + 1] == '\n')
					return i + 2 - offset;
				if (i + 2 < offset + length && buffer [i + 1] == '\r' && buffer [i + 2] == '\n')
					return i + 3 - offset;
			}
			return -1;
		}

		static int ContentLength (string header)
		{
			foreach (var line in header.Split ('\n')) {
				int colon = line.IndexOf (':');
				if (colon > 0 && line.Substring (0, colon).Trim ().Equals ("Content-Length", StringComparison.OrdinalIgnoreCase)
						&& int.TryParse (line.Substring (colon + 1).Trim (), NumberStyles.None, CultureInfo.InvariantCulture, out int n))
					return n;
			}
			return 0;
		}

		public static int SizeToRead (byte [] buffer) => SizeToRead (buffer, 0, buffer.Length);

		/// <summary>How many bytes the message still lacks: -1 while its header is cut short, then the
		/// missing part of the body its Content-Length announces; 0 when it is complete.</summary>
		public static int SizeToRead (byte [] buffer, int offset, int length)
		{
			int h = HeaderLength (buffer, offset, length);
			if (h < 0)
				return -1;
			int missing = h + ContentLength (Encoding.UTF8.GetString (buffer, offset, h)) - length;
			return missing > 0 ? missing : 0;
		}

		public static HTTPMessage Parse (byte [] buffer) => Parse (buffer, 0, buffer.Length);

		/// <summary>The message in the buffer, or null when its header is cut short or its start line
		/// is not HTTP. A body cut short keeps the bytes that came.</summary>
		public static HTTPMessage Parse (byte [] buffer, int offset, int length)
		{
			int h = HeaderLength (buffer, offset, length);
			if (h < 0)
				return null;
			var lines = Encoding.UTF8.GetString (buffer, offset, h).Split ('\n');
			var start = lines [0].TrimEnd ('\r').Split (new [] { ' ' }, 3);
			var m = new HTTPMessage ();
			if (start [0].StartsWith ("HTTP/", StringComparison.Ordinal)) {
				if (start.Length < 2 || !int.TryParse (start [1], NumberStyles.None, CultureInfo.InvariantCulture, out m.StatusCode))
					return null;
				m.StatusData = start.Length > 2 ? start [2] : "";
			} else {
				if (start.Length < 3 || !start [2].StartsWith ("HTTP/", StringComparison.Ordinal))
					return null;
				m.Directive = start [0];
				m.DirectiveObj = start [1];
			}
			for (int i = 1; i < lines.Length; i++) {
				int colon = lines [i].IndexOf (':');
				if (colon > 0)
					m.AddTag (lines [i].Substring (0, colon).Trim (), lines [i].Substring (colon + 1).Trim ());
			}
			var announced = m.GetTag ("Content-Length");
			int size = length - h;
			if (int.TryParse (announced, NumberStyles.None, CultureInfo.InvariantCulture, out int n))
				size = Math.Min (n, size);
			if (size > 0 || announced != null) {
				m.Body = new byte [size];
				Array.Copy (buffer, offset + h, m.Body, 0, size);
			}
			return m;
		}

		public HTTPMessage clone ()
		{
			var c = (HTTPMessage) MemberwiseClone ();
			c.Headers = new Hashtable ();
			var keys = Headers.Keys ();
			while (keys.HasMoreElements ()) {
				var k = keys.NextElement ();
				c.Headers.Put (k, Headers.Get (k));
			}
			c.Body = (byte []) Body?.Clone ();
			return c;
		}
	}
}
