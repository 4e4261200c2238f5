/*
 * Holds the notification choices and Gmail credentials and stores them as key=value lines in a
 * text file under the app's files directory. Save recreates the file and writes one line per
 * setting. Open reads it back line by line and sets each field whose key it recognizes, leaving
 * other fields as they are. GetFilePath gives both methods the same location.
 */
using System;
using Java.IO;
using System.IO;
using System.Text;
using Android.Content;

namespace QuavilorTVNotifier
{
	public class Settings
	{
		/// <summary>
		/// GetFilePath joins this name to the context's files directory.
		/// </summary>
		private static String FILENAME = "QuavilorNotifierConfig.txt";
				
		public bool NotifyCall;
		public bool NotifySMS;
		public bool NotifyReminder;
		public bool NotifyFBMessage;
		public bool NotifyBatteryLevel;
		public bool NotifyGmailMessage;
		public String GmailUser;
		public String GmailPass;

		public Settings ()
		{
			GmailUser = GmailPass = null;
		}

		public static String GetFilePath(Context context)
		{
			return context.FilesDir.Path + "/" + FILENAME;
		}

		/// <summary>
		/// Returns true only when the file existed and was removed; a missing file or a failed
		/// delete gives false.
		/// </summary>
		private bool DeleteFile(Context context)
		{
			String path = GetFilePath (context);
			Java.IO.File f = new Java.IO.File (path);
			
			if (f.Exists ()) 
			{
				if (f.Delete ())
				{
					return true;
				}
			}
			return false;
		}

		public void Save(Context context)
		{
			String path = GetFilePath (context);
			Java.IO.File f = new Java.IO.File (path);
			if (!f.Exists ()) 
			{
				f.CreateNewFile ();
			} 
			else 
			{
				// Deleting and recreating leaves an empty file, so the append-mode stream below
				// starts at the beginning instead of after the old contents.
				DeleteFile (context);
				f.CreateNewFile ();
			}
			FileOutputStream fout = new FileOutputStream (path, true);
			try
			{
				// A bool concatenates as True or False, giving lines such as NotifyCall=True,
				// which Convert.ToBoolean in Open parses back.
				fout.Write (Encoding.UTF8.GetBytes ("NotifyCall=" + NotifyCall + "\r\n"));
				fout.Write (Encoding.UTF8.GetBytes ("NotifySMS=" + NotifySMS + "\r\n"));
				fout.Write (Encoding.UTF8.GetBytes ("NotifyReminder=" + NotifyReminder + "\r\n"));
				fout.Write (Encoding.UTF8.GetBytes ("NotifyFBMessage=" + NotifyFBMessage + "\r\n"));
				// The Gmail lines, including NotifyGmailMessage, are written only when both
				// credentials are set, so otherwise Open leaves those fields unchanged.
				if (GmailUser != null && GmailPass != null) 
				{
					fout.Write (Encoding.UTF8.GetBytes ("GmailUser=" + GmailUser + "\r\n"));
					fout.Write (Encoding.UTF8.GetBytes ("GmailPass=" + GmailPass + "\r\n"));
					fout.Write (Encoding.UTF8.GetBytes ("NotifyGmailMessage=" + NotifyGmailMessage + "\r\n"));
				}
				fout.Write (Encoding.UTF8.GetBytes ("NotifyBatteryLevel=" + NotifyBatteryLevel + "\r\n"));
			}
			finally
			{
				fout.Close ();
			}
		}

		public void Open(Context context)
		{
			String line = null;
			
			String path = GetFilePath (context);
			Java.IO.File f = new Java.IO.File (path);
			// With no file yet, every field keeps its current value.
			if (!f.Exists ())
				return;
			
			using (StreamReader reader = new StreamReader(path)) 
			{
				while ((line = reader.ReadLine()) != null) 
				{
					// Splitting into at most two parts keeps any later '=' inside the value, so
					// GmailPass=a=b gives the key GmailPass and the value a=b.
					String[] parse = line.Split (new Char[]{ '=' }, 2);
					if(parse[0] == "NotifyCall")
						this.NotifyCall = Convert.ToBoolean(parse[1]);
					else if(parse[0] == "NotifySMS")
						this.NotifySMS = Convert.ToBoolean(parse[1]);
					else if(parse[0] == "NotifyReminder")
						this.NotifyReminder = Convert.ToBoolean(parse[1]);
					else if(parse[0] == "NotifyFBMessage")
						this.NotifyFBMessage = Convert.ToBoolean(parse[1]);
					else if(parse[0] == "GmailUser")
						this.GmailUser = parse[1];
					else if(parse[0] == "GmailPass")
						this.GmailPass = parse[1];
					else if(parse[0] == "NotifyGmailMessage")
						this.NotifyGmailMessage = Convert.ToBoolean(parse[1]);
					else if(parse[0] == "NotifyBatteryLevel")
						this.NotifyBatteryLevel = Convert.ToBoolean(parse[1]);
				}
			}
		}
	}
}
