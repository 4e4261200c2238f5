// Stand-in for the mail host's inbox feed: an Atom 0.3 feed of one account's unread mail behind
// HTTP basic authentication, at the address the setting GMAIL_FEED_URL points at.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Servers
{
	public sealed class Mail
	{
		public string FromName, FromEmail, Subject, Summary, Id;
		public DateTime Received;
	}

	public sealed class MailFeedServer : IDisposable
	{
		public const string DefaultPath = "/mail/feed/atom";
		static readonly XNamespace Atom = "http://purl.org/atom/ns#";

		readonly HttpHost http;
		readonly string user, expected, path;
		readonly List<Mail> mails = new List<Mail>();
		readonly DateTime started = Now();

		/// <summary>The feed's address, the value for GMAIL_FEED_URL.</summary>
		public string Url => "http://" + http.EndPoint + path;

		public IReadOnlyList<Mail> Mails
		{
			get { lock (mails) return mails.ToArray(); }
		}

		/// <summary>Starts serving the feed of user (password) on 127.0.0.1:port (0: any free port).</summary>
		public MailFeedServer(string user, string password, int port = 0, string path = DefaultPath)
		{
			this.user = user;
			this.path = path;
			expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
			http = new HttpHost(IPAddress.Loopback, port, Handle);
		}

		// The feed gives times to the second: round up, so a mail is later than any time read before it.
		static DateTime Now()
		{
			long ticks = DateTime.UtcNow.Ticks + TimeSpan.TicksPerSecond - 1;
			return new DateTime(ticks - ticks % TimeSpan.TicksPerSecond, DateTimeKind.Utc);
		}

		/// <summary>
		/// Adds an unread mail, newest first, timed the coming second and later than every mail
		/// before it. from is "Name &lt;address&gt;" or an address.
		/// </summary>
		public Mail AddMail(string from, string subject, string summary)
		{
			int lt = from.IndexOf('<');
			var mail = new Mail
			{
				FromName = lt > 0 ? from.Substring(0, lt).Trim() : from.Split('@')[0],
				FromEmail = lt >= 0 ? from.Substring(lt + 1).TrimEnd('>', ' ') : from,
				Subject = subject,
				Summary = summary,
				Received = Now(),
			};
			lock (mails)
			{
				if (mails.Count > 0 && mails[0].Received >= mail.Received)
					mail.Received = mails[0].Received.AddSeconds(1);
				mail.Id = "tag:mail.stand-in,2004:" + (mails.Count + 1);
				mails.Insert(0, mail);
			}
			Out.Line("Mail " + mail.Id + " from " + mail.FromName + " <" + mail.FromEmail + ">: " + subject);
			return mail;
		}

		HttpResponse Handle(HttpRequest request)
		{
			if (request.Method != "GET" || request.Path.Split('?')[0] != path)
				return new HttpResponse(404, "Not Found") { ContentType = "text/plain" };
			if (request.Header("Authorization") != expected)
			{
				Out.Line("Mail feed: refused " + (request.Header("Authorization") == null ? "a request without credentials" : "wrong credentials"));
				var refused = new HttpResponse(401, "Unauthorized", "Unauthorized") { ContentType = "text/plain" };
				refused.Headers["WWW-Authenticate"] = "Basic realm=\"mail\"";
				return refused;
			}
			var list = Mails;
			Out.Line("Mail feed: served " + list.Count + " mail(s)");
			return new HttpResponse(200, "OK", Feed(list)) { ContentType = "application/atom+xml; charset=utf-8" };
		}

		string Feed(IReadOnlyList<Mail> list)
		{
			static string Time(DateTime t) => t.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'");
			XElement Link(string href) => new XElement(Atom + "link", new XAttribute("rel", "alternate"),
				new XAttribute("href", href), new XAttribute("type", "text/html"));
			return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + new XElement(Atom + "feed", new XAttribute("version", "0.3"),
				new XElement(Atom + "title", "Inbox for " + user),
				new XElement(Atom + "tagline", "New messages in the Inbox"),
				new XElement(Atom + "fullcount", list.Count),
				Link("http://" + http.EndPoint + "/mail"),
				new XElement(Atom + "modified", Time(list.Count > 0 ? list[0].Received : started)),
				list.Select(m => new XElement(Atom + "entry",
					new XElement(Atom + "title", m.Subject),
					new XElement(Atom + "summary", m.Summary),
					Link("http://" + http.EndPoint + "/mail/" + m.Id.Split(':').Last()),
					new XElement(Atom + "modified", Time(m.Received)),
					new XElement(Atom + "issued", Time(m.Received)),
					new XElement(Atom + "id", m.Id),
					new XElement(Atom + "author", new XElement(Atom + "name", m.FromName), new XElement(Atom + "email", m.FromEmail)))));
		}

		public void Dispose() => http.Dispose();
	}
}
