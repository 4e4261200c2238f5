// Stand-in for Xamarin.Android's Mono.Android: the org.apache.http requests, responses, headers and
// entities that the UPnP library's HTTP client and server take and hand back.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Org.Apache.Http.Message;

namespace Org.Apache.Http
{
	[Register ("org/apache/http/HttpMessage", "", "")]
	public interface IHttpMessage : IJavaObject
	{
		void AddHeader (string name, string value);
		IHeader [] GetAllHeaders ();
		IHeader GetFirstHeader (string name);
	}

	public partial interface IHttpRequest : IHttpMessage
	{
		IRequestLine RequestLine { get; }
	}

	[Register ("org/apache/http/HttpEntityEnclosingRequest", "", "")]
	public interface IHttpEntityEnclosingRequest : IHttpRequest
	{
		IHttpEntity Entity { get; set; }
	}

	public partial interface IHttpResponse : IHttpMessage
	{
		IStatusLine StatusLine { get; set; }
		IHttpEntity Entity { get; set; }
	}

	public partial interface IHttpEntity
	{
		Stream Content { get; }
		long ContentLength { get; }
	}

	[Register ("org/apache/http/Header", "", "")]
	public interface IHeader : IJavaObject
	{
		string Name { get; }
		string Value { get; }
	}

	[Register ("org/apache/http/RequestLine", "", "")]
	public interface IRequestLine : IJavaObject
	{
		string Method { get; }
		string Uri { get; }
	}

	[Register ("org/apache/http/StatusLine", "", "")]
	public interface IStatusLine : IJavaObject
	{
		int StatusCode { get; }
		string ReasonPhrase { get; }
	}
}

namespace Org.Apache.Http.Message
{
	[Register ("org/apache/http/message/AbstractHttpMessage", DoNotGenerateAcw = true)]
	public abstract class AbstractHttpMessage : Java.Lang.Object, IHttpMessage
	{
		readonly List<IHeader> headers = new List<IHeader> ();

		public virtual void AddHeader (string name, string value)
		{
			lock (headers)
				headers.Add (new BasicHeader (name, value));
		}

		public virtual IHeader [] GetAllHeaders ()
		{
			lock (headers)
				return headers.ToArray ();
		}

		public virtual IHeader GetFirstHeader (string name)
		{
			lock (headers)
				return headers.Find (h => string.Equals (h.Name, name, StringComparison.OrdinalIgnoreCase));
		}
	}

	[Register ("org/apache/http/message/BasicHttpRequest", DoNotGenerateAcw = true)]
	public class BasicHttpRequest : AbstractHttpMessage, IHttpRequest
	{
		public BasicHttpRequest (string method, string uri)
		{
			// Java's request line also carries a protocol version, but this stub's has none.
			RequestLine = new BasicRequestLine (method, uri);
		}

		public virtual IRequestLine RequestLine { get; }
	}

	[Register ("org/apache/http/message/BasicHttpEntityEnclosingRequest", DoNotGenerateAcw = true)]
	public class BasicHttpEntityEnclosingRequest : BasicHttpRequest, IHttpEntityEnclosingRequest
	{
		public BasicHttpEntityEnclosingRequest (string method, string uri) : base (method, uri) { }

		public virtual IHttpEntity Entity { get; set; }
	}

	[Register ("org/apache/http/message/BasicHttpResponse", DoNotGenerateAcw = true)]
	public class BasicHttpResponse : AbstractHttpMessage, IHttpResponse
	{
		public BasicHttpResponse (IStatusLine statusline)
		{
			// Java rejects a null status line, while this stub keeps it.
			StatusLine = statusline;
		}

		public virtual IStatusLine StatusLine { get; set; }
		public virtual IHttpEntity Entity { get; set; }
	}

	[Register ("org/apache/http/message/BasicHeader", DoNotGenerateAcw = true)]
	public class BasicHeader : Java.Lang.Object, IHeader
	{
		public BasicHeader (string name, string value)
		{
			Name = name;
			Value = value;
		}

		public virtual string Name { get; }
		public virtual string Value { get; }
	}

	[Register ("org/apache/http/message/BasicRequestLine", DoNotGenerateAcw = true)]
	public class BasicRequestLine : Java.Lang.Object, IRequestLine
	{
		public BasicRequestLine (string method, string uri)
		{
			Method = method;
			Uri = uri;
		}

		public virtual string Method { get; }
		public virtual string Uri { get; }
	}

	[Register ("org/apache/http/message/BasicStatusLine", DoNotGenerateAcw = true)]
	public class BasicStatusLine : Java.Lang.Object, IStatusLine
	{
		public BasicStatusLine (int statusCode, string reasonPhrase)
		{
			// The code is not checked here, while Java's BasicStatusLine rejects a negative one
			// and also takes a protocol version.
			StatusCode = statusCode;
			ReasonPhrase = reasonPhrase;
		}

		public virtual int StatusCode { get; }
		public virtual string ReasonPhrase { get; }
	}
}

namespace Org.Apache.Http.Entity
{
	[Register ("org/apache/http/entity/ByteArrayEntity", DoNotGenerateAcw = true)]
	public class ByteArrayEntity : Java.Lang.Object, IHttpEntity
	{
		readonly byte [] content;

		public ByteArrayEntity (byte [] b)
		{
			// A null array is kept, so Content and ContentLength throw later, while Java's
			// constructor rejects it at once.
			content = b;
		}

		public virtual Stream Content => new MemoryStream (content, false);
		public virtual long ContentLength => content.Length;
	}
}
