// Stand-in for the phone's keys and radio at a console: one command a line (see Help).
using System;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace Device
{
	public sealed partial class Phone
	{
		public const string Help = @"Commands (ids are the Resource.Id names the screen shows):
  screen                      print the screen
  tap <id> | longtap <id>     tap or long-press a view
  text <id> <text>            type text into a field
  row <list> <n> | longrow <list> <n> | swipe <list> <n>   tap, long-press or swipe right a list row (from 0)
  menu                        the menu key: show the options menu
  menu <item>                 choose a menu item by its title or id
  up                          the action bar's home button
  button <text>               tap the open dialog's button
  back                        the back key
  call <number> | hangup      an incoming call rings / ends
  sms <number> <text>         an SMS arrives
  contact <number> <name>     add a contact
  event <start> <minutes> <reminder> <title>[; <location>[; <description>]]
                              add a calendar event; start is HH:mm (today), yyyy-MM-ddTHH:mm or +N (minutes from now)
  battery <level>             set the battery level (0-100)
  notify <package> <text>     another app posts a notification (e.g. com.whatsapp)
  accessibility on|off        turn the app's accessibility service on or off
  startservice <java name>    start one of the app's services (as am startservice)
  invoke <method> [<text>...] as a debugger: run a method of the screen on top, or a static Class.Method,
                              and print its result (reaches what a licence check keeps behind it)
  services | receivers        list running services / registered receivers' actions
  broadcast <action>          send a broadcast (as am broadcast -a), e.g. to let an alarm go off now
  alarms                      list the app's pending alarms
  start | restart | terminate open the app / close and restart it / close it with Application.OnTerminate
  wait <seconds>              let time pass
  help | quit";

		/// <summary>Runs one command line and returns what the phone shows afterwards.</summary>
		public string Run (string line)
		{
			var words = line.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return "";
			string cmd = words [0].ToLowerInvariant (), rest = words.Length > 1 ? words [1].Trim () : "";
			string[] args = rest.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			try {
				switch (cmd) {
				case "help": return Help + "\n";
				case "screen": break;
				case "tap": Tap (rest); break;
				case "longtap": LongTap (rest); break;
				case "text": Type (args [0], rest.Substring (args [0].Length).Trim ()); break;
				case "row": TapRow (args [0], int.Parse (args [1])); break;
				case "longrow": LongTapRow (args [0], int.Parse (args [1])); break;
				case "swipe": SwipeRow (args [0], int.Parse (args [1])); Thread.Sleep (1200); Idle (); break;
				case "menu":
					if (rest == "")
						return "menu: " + string.Join (" | ", Menu ()) + "\n";
					SelectMenu (rest);
					break;
				case "up": Up (); break;
				case "button": Button (rest); break;
				case "back": Back (); break;
				case "call": Call (rest); break;
				case "hangup": HangUp (); break;
				case "sms": Sms (args [0], rest.Substring (args [0].Length).Trim ()); break;
				case "contact": Contact (rest.Substring (args [0].Length).Trim (), args [0]); break;
				case "event": AddEvent (rest); break;
				case "battery": Battery (int.Parse (rest)); break;
				case "notify": Notify (args [0], rest.Substring (args [0].Length).Trim ()); break;
				case "accessibility": Accessibility (rest == "on"); break;
				case "startservice": StartService (rest); break;
				case "invoke":
					try {
						var result = Invoke (args [0], args.Skip (1).ToArray ());
						return Screen () + "=> " + (result ?? "(done)") + "\n";
					} catch (Exception e) when (!(e is ArgumentException || e is InvalidOperationException)) {
						return Screen () + "=> threw " + e.GetType ().Name + ": " + e.Message + "\n";
					}
				case "services": return string.Join ("\n", Services) + "\n";
				case "receivers": return string.Join ("\n", Receivers) + "\n";
				case "broadcast": Broadcast (rest); break;
				case "alarms": return string.Concat (Alarms.Select (a => a.action + " in " + Math.Ceiling (a.seconds) + " s\n"));
				case "start": Start (); break;
				case "restart": Restart (); break;
				case "terminate": Terminate (); break;
				case "wait": Thread.Sleep ((int) (double.Parse (rest, CultureInfo.InvariantCulture) * 1000)); Idle (); break;
				default: return "unknown command '" + cmd + "' (help lists them)\n";
				}
			} catch (Exception e) when (e is ArgumentException || e is InvalidOperationException || e is FormatException || e is IndexOutOfRangeException) {
				return "error: " + e.Message + "\n";
			}
			return Screen ();
		}

		void AddEvent (string rest)
		{
			var a = rest.Split (' ', 4);
			var text = a [3].Split (';').Select (x => x.Trim ()).ToArray ();
			DateTime start = a [0].StartsWith ("+") ? DateTime.Now.AddMinutes (double.Parse (a [0].Substring (1), CultureInfo.InvariantCulture))
				: a [0].Contains ('T') ? DateTime.Parse (a [0], CultureInfo.InvariantCulture) : DateTime.Today + TimeSpan.Parse (a [0], CultureInfo.InvariantCulture);
			Event (text [0], start, start.AddMinutes (int.Parse (a [1])), int.Parse (a [2]), text.ElementAtOrDefault (1), text.ElementAtOrDefault (2));
		}
	}
}
