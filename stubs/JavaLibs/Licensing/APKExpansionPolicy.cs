// Stand-in for the licensing library's com.google.android.vending.licensing.APKExpansionPolicy:
// ServerManagedPolicy's rules and stored state (in its own preferences file), plus the expansion
// files of the last LICENSED response's extras: FILE_URLn, FILE_NAMEn, FILE_SIZEn, n = index + 1
// (MAIN_FILE_URL_INDEX 0, PATCH_FILE_URL_INDEX 1). The files are kept in memory only.
using System.Collections.Generic;
using Android.Content;

namespace com.google.android.vending.licensing
{
	public class APKExpansionPolicy : ServerManagedPolicy
	{
		public const int MAIN_FILE_URL_INDEX = 0;
		public const int PATCH_FILE_URL_INDEX = 1;

		readonly List<string> urls = new List<string> ();
		readonly List<string> names = new List<string> ();
		readonly List<long> sizes = new List<long> ();

		public APKExpansionPolicy (Context context, Obfuscator obfuscator)
			: base (context, obfuscator, "com.google.android.vending.licensing.APKExpansionPolicy")
		{
		}

		public override void processServerResponse (int response, ResponseData rawData)
		{
			base.processServerResponse (response, rawData);
			if (response == Policy.RETRY)
				return;
			urls.Clear ();
			names.Clear ();
			sizes.Clear ();
			if (response != Policy.LICENSED)
				return;
			var extras = Extras (rawData);
			for (int i = 0; extras.ContainsKey ("FILE_URL" + (i + 1)); i++) {
				setExpansionURL (i, extras ["FILE_URL" + (i + 1)]);
				if (extras.TryGetValue ("FILE_NAME" + (i + 1), out var name))
					setExpansionFileName (i, name);
				setExpansionFileSize (i, Number (extras, "FILE_SIZE" + (i + 1), -1));
			}
		}

		/// <summary>Forgets the stored response and the files, so the next check asks the server.</summary>
		public void resetPolicy ()
		{
			urls.Clear ();
			names.Clear ();
			sizes.Clear ();
			Forget ();
		}

		static T At<T> (List<T> list, int index, T missing) => index >= 0 && index < list.Count ? list [index] : missing;

		static void Put<T> (List<T> list, int index, T value, T missing)
		{
			while (list.Count <= index)
				list.Add (missing);
			list [index] = value;
		}

		public int getExpansionURLCount () => urls.Count;
		public string getExpansionURL (int index) => At (urls, index, null);
		public string getExpansionFileName (int index) => At (names, index, null);
		public long getExpansionFileSize (int index) => At (sizes, index, -1L);
		public void setExpansionURL (int index, string url) => Put (urls, index, url, null);
		public void setExpansionFileName (int index, string name) => Put (names, index, name, null);
		public void setExpansionFileSize (int index, long size) => Put (sizes, index, size, -1L);
	}
}
