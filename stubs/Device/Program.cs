// Stand-in for the phone: the console program. It boots the app at its launcher screen, prints the
// screen and reads one command a line from the keyboard (help lists them).
//   dotnet run --project stubs/Device [-- --data <folder for the phone's files>] [--app <app dll>]
using System;
using System.IO;

namespace Device
{
	static class Program
	{
		static void Main (string[] args)
		{
			string data = Path.Combine (Path.GetTempPath (), "quavilor-device"), app = null;
			for (int i = 0; i + 1 < args.Length; i += 2) {
				if (args [i] == "--data")
					data = args [i + 1];
				else if (args [i] == "--app")
					app = args [i + 1];
			}
			using var phone = new Phone (data, app) { Output = line => Console.WriteLine ("* " + line) };
			Console.WriteLine ("Phone with its files in " + phone.DataDir + ". Type 'help' for the commands.");
			phone.Start ();
			Console.Write (phone.Screen ());
			string line;
			while ((line = Console.ReadLine ()) != null && line.Trim () != "quit") {
				Console.Write (phone.Run (line));
				Console.Out.Flush ();
			}
		}
	}
}
