// Stand-in for Xamarin.Android's Mono.Android: java.io.File and FileOutputStream over the device's
// data folder (the paths are real paths of this machine's file system).
using System.IO;

namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File (string path)
		{
			if (path == null)
				throw new Java.Lang.NullPointerException ("path");
			Path = path;
		}

		public string Path { get; }

		public bool Exists () => System.IO.File.Exists (Path) || Directory.Exists (Path);

		public bool Delete ()
		{
			if (!System.IO.File.Exists (Path))
				return false;
			System.IO.File.Delete (Path);
			return true;
		}

		public bool CreateNewFile ()
		{
			if (Exists ())
				return false;
			System.IO.File.Create (Path).Dispose ();
			return true;
		}

		public override string ToString () => Path;
	}

	public class FileOutputStream : Java.Lang.Object
	{
		readonly FileStream stream;

		public FileOutputStream (string name, bool append)
		{
			stream = new FileStream (name, append ? FileMode.Append : FileMode.Create, FileAccess.Write);
		}

		public void Write (byte[] buffer) => stream.Write (buffer, 0, buffer.Length);

		public void Close () => stream.Dispose ();
	}
}
