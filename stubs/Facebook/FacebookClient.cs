// Stand-in for the Facebook C# SDK: FacebookClient making real HTTP calls with JSON answers against
// the graph address in the setting FACEBOOK_GRAPH_URL (default https://graph.facebook.com/), its
// login and logout addresses under the same base, the OAuth callback parser, JsonObject/JsonArray
// and the SDK's exceptions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;

namespace Facebook
{
	public class FacebookClient
	{
		static readonly HttpClient http = new HttpClient ();

		public FacebookClient () { }

		public FacebookClient (string accessToken) { AccessToken = accessToken; }

		public string AccessToken { get; set; }

		/// <summary>
		/// The real SDK has no such setting and uses Facebook's own hosts. Here this one base, read
		/// again on each use, serves every Graph call and also the login and logout addresses.
		/// </summary>
		static string Graph => Environment.GetEnvironmentVariable ("FACEBOOK_GRAPH_URL") is string u && u.Length > 0 ? u.TrimEnd ('/') + "/" : "https://graph.facebook.com/";

		public object Get (string path) => Api (HttpMethod.Get, path, null);

		public object Get (string path, object parameters) => Api (HttpMethod.Get, path, parameters);

		public object Post (string path, object parameters) => Api (HttpMethod.Post, path, parameters);

		public object Delete (string path) => Api (HttpMethod.Delete, path, null);

		/// <summary>
		/// These async forms only run the blocking call on a pool thread. The real SDK's task
		/// methods also take a cancellation token and do the HTTP work asynchronously.
		/// </summary>
		public Task<object> GetTaskAsync (string path) => Task.Run (() => Get (path));

		public Task<object> GetTaskAsync (string path, object parameters) => Task.Run (() => Get (path, parameters));

		public Task<object> PostTaskAsync (string path, object parameters) => Task.Run (() => Post (path, parameters));

		public Task<object> DeleteTaskAsync (string path) => Task.Run (() => Delete (path));

		/// <summary>The OAuth dialog address: parameters client_id, redirect_uri, response_type, display, scope.</summary>
		public Uri GetLoginUrl (object parameters) => new Uri (Graph + "dialog/oauth?" + Query (Parameters (parameters)));

		/// <summary>The logout address: parameters next and access_token.</summary>
		public Uri GetLogoutUrl (object parameters) => new Uri (Graph + "logout.php?" + Query (Parameters (parameters)));

		/// <summary>Reads an OAuth callback address: a token (in the fragment or query) or an error.</summary>
		public bool TryParseOAuthCallbackUrl (Uri url, out FacebookOAuthResult facebookOAuthResult)
		{
			var values = (url.Query.TrimStart ('?') + "&" + url.Fragment.TrimStart ('#')).Split ('&', StringSplitOptions.RemoveEmptyEntries)
				.Select (p => p.Split ('=', 2)).GroupBy (p => p [0]).ToDictionary (g => g.Key, g => Uri.UnescapeDataString (g.First ().ElementAtOrDefault (1) ?? "").Replace ('+', ' '));
			facebookOAuthResult = null;
			if (!values.ContainsKey ("access_token") && !values.ContainsKey ("error") && !values.ContainsKey ("code"))
				return false;
			facebookOAuthResult = new FacebookOAuthResult (values);
			return true;
		}

		object Api (HttpMethod method, string path, object parameters)
		{
			var values = Parameters (parameters);
			if (AccessToken != null)
				values ["access_token"] = AccessToken;
			var url = Graph + path.TrimStart ('/');
			var request = method == HttpMethod.Post
				? new HttpRequestMessage (method, url) { Content = new FormUrlEncodedContent (values) }
				: new HttpRequestMessage (method, url + "?" + Query (values));
			using var response = http.Send (request);
			var text = new StreamReader (response.Content.ReadAsStream ()).ReadToEnd ();
			object result;
			try {
				result = Parse (JsonDocument.Parse (text).RootElement);
			} catch (JsonException) {
				throw new FacebookApiException ("Unexpected answer: " + (int) response.StatusCode, null, 0);
			}
			if (result is JsonObject o && o.TryGetValue ("error", out var e) && e is JsonObject error) {
				var message = error.GetValueOrDefault ("message") as string;
				var type = error.GetValueOrDefault ("type") as string;
				int code = Convert.ToInt32 (error.GetValueOrDefault ("code") ?? 0);
				throw type == "OAuthException" ? new FacebookOAuthException (message, type, code) : new FacebookApiException (message, type, code);
			}
			return result;
		}

		static Dictionary<string, string> Parameters (object parameters)
		{
			if (parameters is IDictionary<string, object> d)
				return d.ToDictionary (kv => kv.Key, kv => kv.Value?.ToString ());
			return parameters?.GetType ().GetProperties ().ToDictionary (p => p.Name, p => p.GetValue (parameters)?.ToString ()) ?? new Dictionary<string, string> ();
		}

		static string Query (Dictionary<string, string> values) => string.Join ("&", values.Select (kv => kv.Key + "=" + Uri.EscapeDataString (kv.Value ?? "")));

		static object Parse (JsonElement e)
		{
			switch (e.ValueKind) {
			case JsonValueKind.Object:
				var o = new JsonObject ();
				foreach (var p in e.EnumerateObject ())
					o [p.Name] = Parse (p.Value);
				return o;
			case JsonValueKind.Array:
				var a = new JsonArray ();
				a.AddRange (e.EnumerateArray ().Select (Parse));
				return a;
			case JsonValueKind.String: return e.GetString ();
			case JsonValueKind.Number: return e.TryGetInt64 (out var l) ? l : e.GetDouble ();
			case JsonValueKind.True: return true;
			case JsonValueKind.False: return false;
			default: return null;
			}
		}
	}

	public class JsonObject : Dictionary<string, object>
	{
		public override string ToString () => JsonSerializer.Serialize<object> (this);
	}

	public class JsonArray : List<object>
	{
		public override string ToString () => JsonSerializer.Serialize<object> (this);
	}

	public class FacebookOAuthResult
	{
		internal FacebookOAuthResult (Dictionary<string, string> values)
		{
			AccessToken = values.GetValueOrDefault ("access_token");
			Error = values.GetValueOrDefault ("error");
			ErrorDescription = values.GetValueOrDefault ("error_description");
		}

		public bool IsSuccess => AccessToken != null;

		public string AccessToken { get; }

		public string Error { get; }

		public string ErrorDescription { get; }
	}

	public class FacebookApiException : Exception
	{
		public FacebookApiException (string message, string errorType, int errorCode) : base (message)
		{
			ErrorType = errorType;
			ErrorCode = errorCode;
		}

		public string ErrorType { get; }

		public int ErrorCode { get; }
	}

	public class FacebookOAuthException : FacebookApiException
	{
		public FacebookOAuthException (string message, string errorType, int errorCode) : base (message, errorType, errorCode) { }
	}
}
