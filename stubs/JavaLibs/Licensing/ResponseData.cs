// Stands in for the Java class com.google.android.vending.licensing.ResponseData of the licensing
// library: the fields of a licensing server response. Its text form (parse, toString) is
// "name=value" pairs of the field names joined by '|', e.g. "responseCode=0|nonce=7|...|extra=GT=1".
using System;
using System.Globalization;
using System.Text;

namespace com.google.android.vending.licensing
{
	public class ResponseData
	{
		public int responseCode, nonce;
		public string packageName, versionCode, userId, extra;
		public long timestamp;

		/// <summary>
		/// The library's text form is positional, "code|nonce|package|version|user|timestamp"
		/// followed by ":extras"; this stub's parse reads named pairs instead.
		/// </summary>
		public static ResponseData parse (string text)
		{
			var d = new ResponseData ();
			foreach (var pair in text.Split ('|')) {
				int eq = pair.IndexOf ('=');
				if (eq <= 0)
					throw new ArgumentException ("Not a name=value pair: " + pair);
				var value = pair.Substring (eq + 1);
				switch (pair.Substring (0, eq)) {
				case "responseCode": d.responseCode = int.Parse (value, CultureInfo.InvariantCulture); break;
				case "nonce": d.nonce = int.Parse (value, CultureInfo.InvariantCulture); break;
				case "packageName": d.packageName = value; break;
				case "versionCode": d.versionCode = value; break;
				case "userId": d.userId = value; break;
				case "timestamp": d.timestamp = long.Parse (value, CultureInfo.InvariantCulture); break;
				case "extra": d.extra = value; break;
				default: throw new ArgumentException ("Unknown field: " + pair);
				}
			}
			return d;
		}

		/// <summary>
		/// The library's toString joins the six fields without names and leaves out the extras.
		/// </summary>
		public override string ToString ()
		{
			var s = new StringBuilder ();
			s.Append ("responseCode=").Append (responseCode.ToString (CultureInfo.InvariantCulture))
				.Append ("|nonce=").Append (nonce.ToString (CultureInfo.InvariantCulture));
			foreach (var (name, value) in new [] { ("packageName", packageName), ("versionCode", versionCode), ("userId", userId) })
				if (value != null)
					s.Append ('|').Append (name).Append ('=').Append (value);
			s.Append ("|timestamp=").Append (timestamp.ToString (CultureInfo.InvariantCulture));
			if (extra != null)
				s.Append ("|extra=").Append (extra);
			return s.ToString ();
		}
	}
}
