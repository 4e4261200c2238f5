// Stand-in for the servers the app talks to on the network: starts the TVs (with their SSDP side)
// the mail feed and Facebook named on the command line, prints what they serve and receive, and takes
// commands on stdin.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;

namespace Servers
{
	/// <summary>Where the servers report what they do; the program prints it, tests leave it silent.</summary>
	internal static class Out
	{
		public static Action<string> Line = _ => { };
	}

	internal static class Program
	{
		static readonly string Usage =
			"usage: Servers [--ssdp ADDRESS:PORT] [--tv NAME SERIAL [ADDRESS[:PORT]]]... [--mail PORT USER PASSWORD] [--facebook PORT NAME]\n" +
			"  --ssdp  SSDP endpoint the TVs answer and announce on (default: setting VELREVAN_SSDP, else " + SsdpServer.DefaultEndPoint + ")\n" +
			"  --tv    a TV; ADDRESS defaults to 127.0.0.1, PORT to " + TvServer.DefaultPort + "\n" +
			"  --mail  the mail feed of USER on 127.0.0.1:PORT" + MailFeedServer.DefaultPath + " (PORT 0: any free port)\n" +
			"  --facebook  Facebook (login, graph calls, pictures) with the account NAME on 127.0.0.1:PORT (PORT 0: any free port)";

		const string Help =
			"commands:\n" +
			"  mail FROM SUBJECT SUMMARY...  add an unread mail to the feed (FROM: address or \"Name <address>\"; quote words with spaces)\n" +
			"  friend NAME                   add a Facebook friend\n" +
			"  fbmessage FROM TEXT...        a Facebook message from FROM (a friend or anyone), unseen, in FROM's thread\n" +
			"  expire                        the Facebook sessions given so far expire\n" +
			"  ratelimit N                   answer the next N Facebook graph calls with error 613 (rate limit)\n" +
			"  list                          what is served\n" +
			"  help                          this list\n" +
			"  quit                          stop the servers and exit (also Ctrl+C)";

		static readonly List<IDisposable> servers = new List<IDisposable>();
		static readonly List<TvServer> tvs = new List<TvServer>();
		static SsdpServer ssdp;
		static MailFeedServer mail;
		static FacebookServer facebook;

		static int Main(string[] args)
		{
			Out.Line = Console.WriteLine;
			IPEndPoint ssdpEndPoint = null;
			var tvArgs = new List<string[]>();
			string[] mailArgs = null, facebookArgs = null;
			try
			{
				for (int i = 0; i < args.Length; i++)
				{
					string[] Take(int min, int max)
					{
						int n = 0;
						while (n < max && i + 1 + n < args.Length && !args[i + 1 + n].StartsWith("--"))
							n++;
						if (n < min)
							throw new ArgumentException(args[i] + " needs " + min + " value(s)");
						var values = args.Skip(i + 1).Take(n).ToArray();
						i += n;
						return values;
					}
					switch (args[i])
					{
						case "--ssdp": ssdpEndPoint = IPEndPoint.Parse(Take(1, 1)[0]); break;
						case "--tv": tvArgs.Add(Take(2, 3)); break;
						case "--mail": mailArgs = Take(3, 3); break;
						case "--facebook": facebookArgs = Take(2, 2); break;
						case "--help": Console.WriteLine(Usage); return 0;
						default: throw new ArgumentException("unknown argument " + args[i]);
					}
				}
				if (tvArgs.Count == 0 && mailArgs == null && facebookArgs == null)
					throw new ArgumentException("nothing to serve");
			}
			catch (FormatException e) { return Fail(e.Message); }
			catch (ArgumentException e) { return Fail(e.Message); }

			try
			{
				if (tvArgs.Count > 0)
				{
					ssdp = Start(new SsdpServer(ssdpEndPoint ?? SsdpServer.FromSetting()));
					Console.WriteLine("SSDP on " + ssdp.EndPoint + " (set VELREVAN_SSDP=" + ssdp.EndPoint + ")");
				}
				foreach (var a in tvArgs)
				{
					var at = IPEndPoint.Parse(a.Length > 2 ? a[2] : "127.0.0.1");
					var tv = Start(new TvServer(a[0], a[1], at.Address.ToString(), at.Port == 0 ? TvServer.DefaultPort : at.Port, ssdp));
					tv.Received += m => Console.WriteLine(m.Text);
					tvs.Add(tv);
					Console.WriteLine("TV " + tv.Name + " (serial " + tv.Serial + ", " + tv.Udn + ") at " + tv.DescriptionUrl);
				}
				if (mailArgs != null)
				{
					mail = Start(new MailFeedServer(mailArgs[1], mailArgs[2], int.Parse(mailArgs[0])));
					Console.WriteLine("Mail feed of " + mailArgs[1] + " at " + mail.Url + " (set GMAIL_FEED_URL=" + mail.Url + ")");
				}
				if (facebookArgs != null)
				{
					facebook = Start(new FacebookServer(facebookArgs[1], int.Parse(facebookArgs[0])));
					Console.WriteLine("Facebook of " + facebook.Me.Name + " (" + facebook.Me.Id + ") at " + facebook.Url + " (set FACEBOOK_GRAPH_URL=" + facebook.Url + ")");
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("error: " + e.Message);
				Stop();
				return 1;
			}

			var exit = new ManualResetEventSlim();
			void OnSignal(PosixSignalContext c) { c.Cancel = true; exit.Set(); }
			using var sigint = PosixSignalRegistration.Create(PosixSignal.SIGINT, OnSignal);
			using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, OnSignal);
			new Thread(() => ReadCommands(exit)) { IsBackground = true }.Start();
			Console.WriteLine("Type help for commands.");
			exit.Wait();
			Stop();
			return 0;
		}

		static T Start<T>(T server) where T : IDisposable
		{
			servers.Add(server);
			return server;
		}

		static void Stop()
		{
			for (int i = servers.Count - 1; i >= 0; i--)
				servers[i].Dispose();
			servers.Clear();
		}

		static int Fail(string message)
		{
			Console.Error.WriteLine("error: " + message + "\n" + Usage);
			return 2;
		}

		/// <summary>Reads commands until quit; at the end of input the servers keep running until a signal.</summary>
		static void ReadCommands(ManualResetEventSlim exit)
		{
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				var words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)").Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Value).ToArray();
				switch (words.FirstOrDefault())
				{
					case null:
						break;
					case "help":
						Console.WriteLine(Help);
						break;
					case "list":
						if (ssdp != null)
							Console.WriteLine("SSDP on " + ssdp.EndPoint);
						foreach (var tv in tvs)
							Console.WriteLine("TV " + tv.Name + " (serial " + tv.Serial + ") at " + tv.DescriptionUrl + ", " + tv.Messages.Count + " message(s) received");
						if (mail != null)
							Console.WriteLine("Mail feed at " + mail.Url + ", " + mail.Mails.Count + " mail(s)");
						if (facebook != null)
							Console.WriteLine("Facebook at " + facebook.Url + ": " + facebook.Me.Name + ", friends: " + string.Join(", ", facebook.Friends.Select(f => f.Name)) +
								"; threads: " + string.Join(", ", facebook.Threads.Select(t => t.Originator.Name + " (" + t.Unseen + " unseen)")) + "; " + facebook.Posts.Count + " post(s)");
						break;
					case "friend" or "fbmessage" or "expire" or "ratelimit" when facebook == null:
						Console.WriteLine("no Facebook: start with --facebook");
						break;
					case "friend" when words.Length == 2:
						facebook.AddFriend(words[1]);
						break;
					case "fbmessage" when words.Length > 2:
						facebook.AddMessage(words[1], string.Join(" ", words.Skip(2)));
						break;
					case "expire":
						facebook.ExpireSessions();
						break;
					case "ratelimit" when words.Length == 2 && int.TryParse(words[1], out int n):
						facebook.LimitRate(n);
						break;
					case "friend" or "fbmessage" or "ratelimit":
						Console.WriteLine("usage: friend NAME | fbmessage FROM TEXT... | ratelimit N");
						break;
					case "mail" when mail == null:
						Console.WriteLine("no mail feed: start with --mail");
						break;
					case "mail" when words.Length < 4:
						Console.WriteLine("usage: mail FROM SUBJECT SUMMARY...");
						break;
					case "mail":
						mail.AddMail(words[1], words[2], string.Join(" ", words.Skip(3)));
						break;
					case "quit":
					case "exit":
						exit.Set();
						return;
					default:
						Console.WriteLine("unknown command " + words[0] + "; type help");
						break;
				}
			}
		}
	}
}
