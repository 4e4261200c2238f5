// Stand-in for Xamarin.Android's Mono.Android: android.provider's contacts and calendar contracts
// (addresses and columns of the device's tables) and the settings action the app starts.
using Android.Content;
using Android.Database;

namespace Android.Provider
{
	public static class ContactsContract
	{
		public static class PhoneLookup
		{
			public static Android.Net.Uri ContentFilterUri => Android.Net.Uri.Parse ("content://com.android.contacts/phone_lookup");
		}
	}

	public static class CalendarContract
	{
		public static class Events
		{
			public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.calendar/events");

			public static class InterfaceConsts
			{
				public const string Title = "title";
				public const string Description = "description";
				public const string Dtstart = "dtstart";
				public const string Dtend = "dtend";
				public const string Organizer = "organizer";
				public const string EventLocation = "eventLocation";
				public const string Rdate = "rdate";
				public const string Rrule = "rrule";
			}
		}

		public static class Instances
		{
			public const string EventId = "event_id";
			public const string Begin = "begin";

			public static ICursor Query (ContentResolver cr, string[] projection, long begin, long end)
			{
				return cr.Query (Android.Net.Uri.Parse ("content://com.android.calendar/instances/when/" + begin + "/" + end), projection, null, null, null);
			}
		}

		public static class Reminders
		{
			public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse ("content://com.android.calendar/reminders");

			public static class InterfaceConsts
			{
				public const string EventId = "event_id";
				public const string Minutes = "minutes";
			}

			public static ICursor Query (ContentResolver cr, long eventId, string[] projection)
			{
				return cr.Query (ContentUri, projection, "event_id=?", new [] { eventId.ToString () }, null);
			}
		}
	}

	public partial class Settings
	{
		public const string ActionAccessibilitySettings = "android.settings.ACCESSIBILITY_SETTINGS";
	}
}
