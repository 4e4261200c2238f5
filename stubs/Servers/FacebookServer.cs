// Stand-in for Facebook's sign-in and graph service, at the address the setting FACEBOOK_GRAPH_URL
// points at: the OAuth login dialog (redirecting to the callback address with a token of its one
// account), logout, the graph calls the app makes (me, fql, me/feed, delete by id) answered from the
// account, friends, message threads and posts it holds, and the users' pictures. A token that is
// unknown, logged out or expired is answered with an OAuth error.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Servers
{
	/// <summary>
	/// Keeps one account's users, message threads and posts as in-memory records behind a single
	/// lock. Unlike the real Graph service, user ids are counted up from 100001 in the order users
	/// are added, and thread and post ids are plain counters, so every new server hands out the
	/// same ids again.
	/// </summary>
	public sealed class FacebookUser
	{
		public long Id;
		public string Name;
		public bool Friend;
	}

	public sealed class FacebookThread
	{
		public string Id;
		public FacebookUser Originator;
		public int MessageCount, Unseen;
		public long UpdatedTime;
		public string Snippet;
	}

	public sealed class FacebookPost
	{
		public string Id, Message, Link;
	}

	public sealed class FacebookServer : IDisposable
	{
		// A 50x50 PNG, the picture of every user.
		static readonly byte[] Picture = Convert.FromBase64String ("iVBORw0KGgoAAAANSUhEUgAAADIAAAAyCAIAAACRXR/mAAAAPElEQVR42u3OAQkAAAgDsPcyic2Maw2FwQIs1XNQtLS0tLS0tLS0tLS0tLS0tLS0tLS0tLS0tLS0tH61FudDclb4QP4sAAAAAElFTkSuQmCC");
		static readonly Regex Select = new Regex (@"^\s*SELECT\s+(?<cols>[\w\s,]+?)\s+FROM\s+(?<table>\w+)\s+WHERE\s+(?<where>.+?)(\s+ORDER\s+BY\s+(?<order>\w+)(\s+(?<dir>ASC|DESC))?)?\s*$", RegexOptions.IgnoreCase);
		static readonly Regex Condition = new Regex (@"^\s*(?<col>\w+)\s*(?<op>>=|<=|=|>|<|\bIN\b)\s*(?<value>.+?)\s*$", RegexOptions.IgnoreCase);

		readonly HttpHost http;
		readonly object gate = new object ();
		readonly List<FacebookUser> users = new List<FacebookUser> ();
		readonly List<FacebookThread> threads = new List<FacebookThread> ();
		readonly List<FacebookPost> posts = new List<FacebookPost> ();
		readonly Dictionary<string, bool> tokens = new Dictionary<string, bool> ();
		int rateLimited;

		/// <summary>Serves the account of name on 127.0.0.1:port (0: any free port).</summary>
		public FacebookServer (string name, int port = 0)
		{
			Me = AddUser (name, false);
			http = new HttpHost (IPAddress.Loopback, port, Handle);
		}

		/// <summary>The graph address, the value for FACEBOOK_GRAPH_URL.</summary>
		public string Url => "http://" + http.EndPoint + "/";

		public FacebookUser Me { get; }

		public IReadOnlyList<FacebookUser> Friends { get { lock (gate) return users.Where (u => u.Friend).ToList (); } }

		public IReadOnlyList<FacebookThread> Threads { get { lock (gate) return threads.ToList (); } }

		public IReadOnlyList<FacebookPost> Posts { get { lock (gate) return posts.ToList (); } }

		public FacebookUser AddFriend (string name)
		{
			var user = AddUser (name, true);
			Out.Line ("Facebook: " + name + " (" + user.Id + ") is a friend of " + Me.Name);
			return user;
		}

		/// <summary>A message from the named user (a friend, else a new user) in that user's thread, unseen, updated now.</summary>
		public FacebookThread AddMessage (string from, string text)
		{
			FacebookThread thread;
			lock (gate) {
				var sender = users.FirstOrDefault (u => u.Name == from && u != Me) ?? AddUser (from, false);
				thread = threads.FirstOrDefault (t => t.Originator == sender);
				if (thread == null)
					threads.Add (thread = new FacebookThread { Id = "t" + (threads.Count + 1), Originator = sender });
				thread.MessageCount++;
				thread.Unseen++;
				thread.Snippet = text;
				thread.UpdatedTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds ();
			}
			Out.Line ("Facebook: message from " + from + " in thread " + thread.Id + ": " + text);
			return thread;
		}

		/// <summary>Every token given so far expires: the graph calls made with it get an OAuth error.</summary>
		public void ExpireSessions ()
		{
			lock (gate)
				foreach (var t in tokens.Keys.ToList ())
					tokens [t] = false;
			Out.Line ("Facebook: the sessions of " + Me.Name + " expired");
		}

		/// <summary>The next count graph calls are answered with error 613 (calls over the rate limit).</summary>
		public void LimitRate (int count)
		{
			lock (gate)
				rateLimited = count;
		}

		FacebookUser AddUser (string name, bool friend)
		{
			lock (gate) {
				var user = new FacebookUser { Id = 100001 + users.Count, Name = name, Friend = friend };
				users.Add (user);
				return user;
			}
		}

		HttpResponse Handle (HttpRequest request)
		{
			var parts = request.Path.Split ('?', 2);
			var args = Form (parts.Length > 1 ? parts [1] : "");
			if (request.Method == "POST")
				foreach (var kv in Form (request.Body))
					args [kv.Key] = kv.Value;
			var path = Uri.UnescapeDataString (parts [0]).Trim ('/');
			var picture = Regex.Match (path, @"^(\d+)/picture$");
			lock (gate) {
				if (path == "dialog/oauth")
					return Login (args);
				if (path == "logout.php") {
					if (args.TryGetValue ("access_token", out var old) && tokens.Remove (old))
						Out.Line ("Facebook: " + Me.Name + " logged out");
					return Redirect (args.GetValueOrDefault ("next") ?? Url);
				}
				// The picture comes back as the PNG itself with status 200, whereas the real
				// picture edge by default answers with a redirect to the image. The type argument
				// is ignored.
				if (picture.Success && users.Any (u => u.Id.ToString () == picture.Groups [1].Value))
					return new HttpResponse (200, "OK") { ContentType = "image/png", Data = Picture };
				if (!args.TryGetValue ("access_token", out var token) || !tokens.TryGetValue (token, out var valid) || !valid) {
					bool expired = token != null && tokens.ContainsKey (token);
					Out.Line ("Facebook: refused " + path + ": " + (expired ? "expired session" : "unknown token"));
					return Error (190, "OAuthException", expired ? "Error validating access token: Session has expired." : "Invalid OAuth access token.");
				}
				if (rateLimited > 0) {
					rateLimited--;
					Out.Line ("Facebook: refused " + path + ": over the rate limit");
					return Error (613, "GraphMethodException", "(#613) Calls to this api have exceeded the rate limit.");
				}
				if (request.Method == "GET" && path == "me") {
					Out.Line ("Facebook: me");
					var names = Me.Name.Split (' ', 2);
					return Json (new Dictionary<string, object> { ["id"] = Me.Id.ToString (), ["name"] = Me.Name, ["first_name"] = names [0],
						["last_name"] = names.ElementAtOrDefault (1) ?? "", ["link"] = Url + Me.Id, ["username"] = Me.Name.ToLowerInvariant ().Replace (' ', '.') });
				}
				if (request.Method == "GET" && path == "fql")
					return Fql (args.GetValueOrDefault ("q") ?? "");
				if (request.Method == "POST" && path == "me/feed") {
					var post = new FacebookPost { Id = Me.Id + "_" + (posts.Count + 1), Message = args.GetValueOrDefault ("message"), Link = args.GetValueOrDefault ("link") };
					posts.Add (post);
					Out.Line ("Facebook: posted " + post.Id + " on the wall of " + Me.Name + ": " + post.Message);
					return Json (new Dictionary<string, object> { ["id"] = post.Id });
				}
				if (request.Method == "DELETE" && posts.RemoveAll (p => p.Id == path) > 0) {
					Out.Line ("Facebook: deleted " + path);
					return Json (true);
				}
			}
			return Error (100, "GraphMethodException", "Unsupported " + request.Method.ToLowerInvariant () + " request: " + path);
		}

		/// <summary>
		/// A token is issued at once for any request that carries redirect_uri, with no login page,
		/// no consent and no check of client_id, which the real dialog requires. The token's
		/// expires_in is the same fixed number each time.
		/// </summary>
		HttpResponse Login (Dictionary<string, string> args)
		{
			if (!args.TryGetValue ("redirect_uri", out var back))
				return Error (191, "OAuthException", "Missing redirect_uri parameter.");
			var token = "AT" + Guid.NewGuid ().ToString ("N");
			tokens [token] = true;
			Out.Line ("Facebook: " + Me.Name + " logged in (token " + token + ")");
			return Redirect (back + "#access_token=" + token + "&expires_in=5183999");
		}

		HttpResponse Fql (string query)
		{
			try {
				var rows = Query (query);
				Out.Line ("Facebook: fql " + query + " -> " + rows.Count + " row(s)");
				return Json (new Dictionary<string, object> { ["data"] = rows });
			} catch (FormatException e) {
				Out.Line ("Facebook: fql " + query + " -> " + e.Message);
				return Error (601, "GraphMethodException", "(#601) Parser error: " + e.Message);
			}
		}

		/// <summary>SELECT columns FROM user|friend|thread WHERE conditions joined by AND (col op number, me() or 'text'; col IN (subquery)) [ORDER BY col [ASC|DESC]].</summary>
		List<Dictionary<string, object>> Query (string query)
		{
			// Anything outside the narrow grammar in the summary, such as OR, functions other than
			// me(), or other tables, is answered here with parser error 601, though real FQL
			// accepted more. An IN subquery must select exactly one column, since Single takes
			// each row's only value.
			var m = Select.Match (query);
			if (!m.Success)
				throw new FormatException ("unexpected query " + query);
			IEnumerable<Dictionary<string, object>> rows = Table (m.Groups ["table"].Value.ToLowerInvariant ());
			foreach (var condition in Regex.Split (m.Groups ["where"].Value, @"\s+AND\s+", RegexOptions.IgnoreCase)) {
				var c = Condition.Match (condition);
				if (!c.Success)
					throw new FormatException ("unexpected condition " + condition);
				string col = c.Groups ["col"].Value, op = c.Groups ["op"].Value.ToUpperInvariant (), value = c.Groups ["value"].Value;
				var among = op != "IN" ? null : value.StartsWith ('(') && value.EndsWith (')') ? Query (value [1..^1]).Select (r => r.Values.Single ()).ToList ()
					: throw new FormatException ("unexpected value " + value);
				var v = among == null ? Value (value) : null;
				rows = rows.Where (r => among != null ? among.Any (a => Compare (Column (r, col), a) == 0) : op switch {
					"=" => Compare (Column (r, col), v) == 0,
					">" => Compare (Column (r, col), v) > 0,
					">=" => Compare (Column (r, col), v) >= 0,
					"<" => Compare (Column (r, col), v) < 0,
					_ => Compare (Column (r, col), v) <= 0,
				}).ToList ();
			}
			if (m.Groups ["order"].Success) {
				var order = m.Groups ["order"].Value;
				rows = m.Groups ["dir"].Value.ToUpperInvariant () == "DESC" ? rows.OrderByDescending (r => Column (r, order)) : rows.OrderBy (r => Column (r, order));
			}
			var cols = m.Groups ["cols"].Value.Split (',').Select (s => s.Trim ()).ToList ();
			return rows.Select (r => cols.ToDictionary (c => c, c => Column (r, c))).ToList ();
		}

		IEnumerable<Dictionary<string, object>> Table (string name)
		{
			switch (name) {
			case "user":
				return users.Select (u => new Dictionary<string, object> { ["uid"] = u.Id, ["name"] = u.Name, ["pic_square"] = Url + u.Id + "/picture?type=square" });
			case "friend":
				return users.Where (u => u.Friend).Select (u => new Dictionary<string, object> { ["uid1"] = Me.Id, ["uid2"] = u.Id });
			case "thread":
				// Here unread always equals unseen, and folder_id is always 0.
				return threads.Select (t => new Dictionary<string, object> {
					["thread_id"] = t.Id, ["folder_id"] = 0L, ["viewer_id"] = Me.Id, ["originator"] = t.Originator.Id, ["message_count"] = (long) t.MessageCount,
					["unseen"] = (long) t.Unseen, ["unread"] = (long) t.Unseen, ["updated_time"] = t.UpdatedTime, ["snippet"] = t.Snippet });
			}
			throw new FormatException ("unknown table " + name);
		}

		static object Column (Dictionary<string, object> row, string col) =>
			row.TryGetValue (col.ToLowerInvariant (), out var v) ? v : throw new FormatException (col + " is not a column");

		object Value (string text)
		{
			if (text.Equals ("me()", StringComparison.OrdinalIgnoreCase))
				return Me.Id;
			if (long.TryParse (text, out var n))
				return n;
			if (text.Length > 1 && (text [0] == '\'' || text [0] == '"') && text [^1] == text [0])
				return text.Substring (1, text.Length - 2);
			throw new FormatException ("unexpected value " + text);
		}

		static int Compare (object a, object b) =>
			a is long x && b is long y ? x.CompareTo (y) : string.CompareOrdinal (Convert.ToString (a), Convert.ToString (b));

		static Dictionary<string, string> Form (string text) =>
			text.Split ('&', StringSplitOptions.RemoveEmptyEntries).Select (p => p.Split ('=', 2))
				.GroupBy (p => Uri.UnescapeDataString (p [0].Replace ('+', ' ')))
				.ToDictionary (g => g.Key, g => Uri.UnescapeDataString ((g.Last ().ElementAtOrDefault (1) ?? "").Replace ('+', ' ')));

		static HttpResponse Json (object value) =>
			new HttpResponse (200, "OK", JsonSerializer.Serialize (value)) { ContentType = "application/json; charset=utf-8" };

		static HttpResponse Error (int code, string type, string message) =>
			new HttpResponse (400, "Bad Request", JsonSerializer.Serialize (new { error = new { message, type, code } })) { ContentType = "application/json; charset=utf-8" };

		static HttpResponse Redirect (string to)
		{
			var r = new HttpResponse (302, "Found") { ContentType = "text/plain" };
			r.Headers ["Location"] = to;
			return r;
		}

		public void Dispose () => http.Dispose ();
	}
}
