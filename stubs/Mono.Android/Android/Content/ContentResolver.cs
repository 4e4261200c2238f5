// Stand-in for Xamarin.Android's Mono.Android: android.content.ContentResolver over the device's
// tables (contacts' phone lookup, calendar events, instances and reminders), ContentUris, and
// android.database.ICursor.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Database;

namespace Android.Content
{
	public class ContentResolver : Java.Lang.Object
	{
		/// <summary>Rows of the table the address names; "col=?" selections filter by their arguments.</summary>
		public ICursor Query (Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			var path = uri.ToString ().Split ('/').Skip (2).Select (Uri.UnescapeDataString).ToArray ();
			IEnumerable<Dictionary<string, object>> rows;
			switch (path [0] + "/" + path [1]) {
			case "com.android.contacts/phone_lookup":
				rows = Rows ("contacts").Where (r => SameNumber ((string) r ["number"], path [2]))
					.Select (r => new Dictionary<string, object> (r) { ["display_name"] = r ["name"] });
				break;
			case "com.android.calendar/events":
				rows = Rows ("events").Where (r => path.Length < 3 || r ["_id"].ToString () == path [2]);
				break;
			case "com.android.calendar/reminders":
				rows = Rows ("reminders");
				break;
			case "com.android.calendar/instances":
				rows = Instances (long.Parse (path [3]), long.Parse (path [4]));
				break;
			default:
				// An unknown authority throws here, where Android's resolver finds no provider and
				// returns null.
				throw new Java.Lang.IllegalArgumentException ("Unknown URI " + uri);
			}
			// Unlike Android's SQL selection, only the column name left of each '=' is kept and
			// its value is compared as a string with the argument at the same position; operators,
			// OR and literal values are ignored.
			if (selection != null) {
				var cols = selection.Split (new [] { " AND ", " and " }, StringSplitOptions.None).Select (c => c.Split ('=') [0].Trim ()).ToArray ();
				rows = rows.Where (r => cols.Select ((c, i) => r.TryGetValue (c, out var v) && v?.ToString () == selectionArgs [i]).All (x => x));
			}
			// sortOrder is ignored and rows keep table order; a null projection fails here, where
			// Android returns every column.
			return new MatrixCursor (projection, rows.Select (r => projection.Select (c => r.TryGetValue (c, out var v) ? v : null).ToArray ()).ToList ());
		}

		static List<Dictionary<string, object>> Rows (string table)
		{
			var rows = PhoneSystem.Tables [table];
			lock (rows)
				return rows.ToList ();
		}

		/// <summary>Loose phone number match: the last seven digits (or all, when shorter) agree.</summary>
		static bool SameNumber (string a, string b)
		{
			string x = new string (a.Where (char.IsDigit).ToArray ()), y = new string (b.Where (char.IsDigit).ToArray ());
			return x.Length >= 7 && y.Length >= 7 ? x [^7..] == y [^7..] : x.Length > 0 && x == y;
		}

		/// <summary>Occurrences overlapping [begin, end]; an event with a rule recurs daily at its start time.</summary>
		static IEnumerable<Dictionary<string, object>> Instances (long begin, long end)
		{
			foreach (var e in Rows ("events")) {
				long start = (long) e ["dtstart"], stop = e ["dtend"] as long? ?? start;
				long day = 86400000;
				long first = e ["rrule"] == null ? start : start + Math.Max (0, (begin - stop + day - 1) / day) * day;
				for (long s = first; s < end; s += day) {
					if (s + (stop - start) >= begin)
						yield return new Dictionary<string, object> (e) { ["event_id"] = e ["_id"], ["begin"] = s, ["end"] = s + (stop - start) };
					if (e ["rrule"] == null)
						break;
				}
			}
		}
	}

	public static class ContentUris
	{
		public static Android.Net.Uri WithAppendedId (Android.Net.Uri contentUri, long id) => Android.Net.Uri.WithAppendedPath (contentUri, id.ToString ());
	}
}

namespace Android.Database
{
	public interface ICursor : Android.Runtime.IJavaObject
	{
		bool MoveToFirst ();
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		string GetString (int columnIndex);
		long GetLong (int columnIndex);
		int GetInt (int columnIndex);
		void Close ();
	}

	public class MatrixCursor : Java.Lang.Object, ICursor
	{
		readonly string[] columns;
		readonly List<object[]> rows;
		int position = -1;

		public MatrixCursor (string[] columnNames, List<object[]> rows)
		{
			columns = columnNames;
			this.rows = rows;
		}

		public bool MoveToFirst () => (position = 0) < rows.Count;

		public bool MoveToNext () => ++position < rows.Count;

		public int GetColumnIndex (string columnName) => Array.IndexOf (columns, columnName);

		public string GetString (int columnIndex) => rows [position] [columnIndex]?.ToString ();

		public long GetLong (int columnIndex) => Convert.ToInt64 (rows [position] [columnIndex] ?? 0L);

		public int GetInt (int columnIndex) => Convert.ToInt32 (rows [position] [columnIndex] ?? 0);

		public void Close () { }
	}
}
