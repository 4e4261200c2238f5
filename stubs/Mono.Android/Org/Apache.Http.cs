// Stand-in for Xamarin.Android's Mono.Android: the org.apache.http types the UPnP binding names.
using Android.Runtime;

namespace Org.Apache.Http
{
	[Register ("org/apache/http/HttpEntity", "", "")]
	public partial interface IHttpEntity : IJavaObject { }

	[Register ("org/apache/http/HttpRequest", "", "")]
	public partial interface IHttpRequest : IJavaObject { }

	[Register ("org/apache/http/HttpResponse", "", "")]
	public partial interface IHttpResponse : IJavaObject { }

	[Register ("org/apache/http/HttpServerConnection", "", "")]
	public interface IHttpServerConnection : IJavaObject { }
}

namespace Org.Apache.Http.Protocol
{
	[Register ("org/apache/http/protocol/HttpContext", "", "")]
	public interface IHttpContext : IJavaObject
	{
		object GetAttribute (string id);
		void SetAttribute (string id, object obj);
	}

	/// <summary>The attributes of one request, such as its connection ("http.connection").</summary>
	[Register ("org/apache/http/protocol/BasicHttpContext", DoNotGenerateAcw = true)]
	public class BasicHttpContext : Java.Lang.Object, IHttpContext
	{
		readonly System.Collections.Generic.Dictionary<string, object> attributes = new System.Collections.Generic.Dictionary<string, object> ();

		/// <summary>
		/// A null id throws ArgumentNullException here, where Java throws IllegalArgumentException.
		/// </summary>
		public object GetAttribute (string id) => attributes.TryGetValue (id, out var o) ? o : null;
		public void SetAttribute (string id, object obj) => attributes [id] = obj;
	}

	[Register ("org/apache/http/protocol/HttpRequestHandler", "", "")]
	public interface IHttpRequestHandler : IJavaObject
	{
		[Register ("handle", "(Lorg/apache/http/HttpRequest;Lorg/apache/http/HttpResponse;Lorg/apache/http/protocol/HttpContext;)V", "")]
		void Handle (IHttpRequest request, IHttpResponse response, IHttpContext context);
	}
}

namespace Org.Apache.Http.Message
{
	[Register ("org/apache/http/message/BasicNameValuePair", DoNotGenerateAcw = true)]
	public class BasicNameValuePair : Java.Lang.Object
	{
		public BasicNameValuePair (string name, string value)
		{
			// Java rejects a null name with IllegalArgumentException, while this stub keeps it.
			Name = name;
			Value = value;
		}

		public virtual string Name { get; }
		public virtual string Value { get; }

		public override bool Equals (object obj) => obj is BasicNameValuePair o && Name == o.Name && Value == o.Value;
		public override int GetHashCode () => (Name?.GetHashCode () ?? 0) ^ (Value?.GetHashCode () ?? 0);
		public override string ToString () => Value == null ? Name : Name + "=" + Value;
	}
}
