// Stand-in for Xamarin.Android's Mono.Android: java.util.Calendar, Date and TimeZone and
// java.text.SimpleDateFormat as the app uses them (the phone's local time zone is this machine's).
using System;
using System.Globalization;

namespace Java.Util
{
	public class TimeZone : Java.Lang.Object
	{
		public static TimeZone Default => new TimeZone ();
	}

	public class Date : Java.Lang.Object
	{
		public Date (long milliseconds) { Time = milliseconds; }

		public long Time { get; }

		internal DateTime Local => DateTimeOffset.FromUnixTimeMilliseconds (Time).LocalDateTime;
	}

	public class Calendar : Java.Lang.Object
	{
		Calendar () { }

		public static Calendar GetInstance (TimeZone zone) => new Calendar { TimeInMillis = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () };

		public long TimeInMillis { get; set; }

		public Date Time => new Date (TimeInMillis);

		/// <summary>set(year, month, day, hour, minute, second): month counts from 0; milliseconds stay.</summary>
		public void Set (int year, int month, int date, int hourOfDay, int minute, int second)
		{
			var local = new DateTime (year, 1, 1, 0, 0, 0, DateTimeKind.Local).AddMonths (month).AddDays (date - 1)
				.AddHours (hourOfDay).AddMinutes (minute).AddSeconds (second).AddMilliseconds (TimeInMillis % 1000);
			TimeInMillis = new DateTimeOffset (local).ToUnixTimeMilliseconds ();
		}
	}
}

namespace Java.Text
{
	public class SimpleDateFormat : Java.Lang.Object
	{
		readonly string pattern;

		public SimpleDateFormat (string pattern) { this.pattern = pattern; }

		/// <summary>The patterns the app uses (yyyy MM dd HH mm ss) read the same in .NET.</summary>
		public string Format (Java.Util.Date date) => date.Local.ToString (pattern, CultureInfo.InvariantCulture);
	}
}
