using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Android.Content;
using Java.IO;

namespace QuavilorTVNotifier
{
	class FileOperation
	{
		private static String FILENAME = "QuavilorNotifierTVList.txt";

		public FileOperation ()
		{
		}

		public static String GetFilePath(Context context)
		{
			return context.FilesDir.Path + "/" + FILENAME;
		}

		public static bool DeleteFile(Context context)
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

		public static bool DeleteFile(String path)
		{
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

		public static void Write(Context context, String data)
		{
			String path = GetFilePath (context);
			Java.IO.File f = new Java.IO.File (path);
			
			if (!f.Exists ()) 
			{
				f.CreateNewFile ();
			}
			FileOutputStream fout = new FileOutputStream (path, true);
			try
			{
				fout.Write (Encoding.UTF8.GetBytes (data + "\r\n"));
			}
			finally
			{
				fout.Close ();
			}
		}

		public static void Read(Context context, List<Television> lst)
		{
			String line = null;
			
			String path = GetFilePath (context);
			Java.IO.File f = new Java.IO.File (path);
			if (!f.Exists () || lst == null)
				return;
			
			using (StreamReader reader = new StreamReader(path)) 
			{
				while ((line = reader.ReadLine()) != null) 
				{
					Television tv = new Television ();
					String[] parse = line.Split (new Char[]{ ';' }, 3);
					tv.Name = parse [0];
					tv.IPAddress = parse [1];
					tv.SerialNumber = parse [2];
					if(!lst.Contains(tv))
						lst.Add (tv);
				}
			}
		}

		public static void UpdateFile(Context context, List<Television> lst)
		{
			String path = GetFilePath (context);
			
			Java.IO.File f = new Java.IO.File (path);
			if (!f.Exists () || lst == null)
				return;
			
			DeleteFile (context);
			foreach (Television tv in lst) 
			{
				Write (context, tv.Name + ";" + tv.IPAddress + ";" + tv.SerialNumber);
			}
		}
	}
}
