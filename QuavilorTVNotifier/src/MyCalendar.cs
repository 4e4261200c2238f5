/*
 * Reads the calendar provider for the events that have an instance in a time range and turns each
 * into a CalendarEvent. GetEvents first calls GetEventIDs, which fills lstEventIDs from the
 * Instances table. It then queries the Events row for each ID, adds the first reminder's minutes
 * through GetReminder, and moves a recurring event's start onto today's date. It returns the list
 * sorted by trigger time. The ID list is state shared by the two methods and is rebuilt on every
 * GetEvents call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Provider;
using Android.Content;
using Android.Net;
using Java.Text;
using Android.Database;

using Java.Util;
using Android.Util;
using DaldaZo;


namespace QuavilorTVNotifier
{
    public class MyCalendar
    {
        /// <summary>
        /// Columns read from the Instances table; PROJECTION_ID_INDEX must match the event ID's
        /// position here.
        /// </summary>
        public string[] INSTANCE_PROJECTION = new String[] { 
    	CalendarContract.Instances.EventId,   
        CalendarContract.Instances.Begin
    	};

        public string[] EVENT_PROJECTION = new String[] { 
        CalendarContract.Events.InterfaceConsts.Title,
        CalendarContract.Events.InterfaceConsts.Description,
    	CalendarContract.Events.InterfaceConsts.Dtstart,
        CalendarContract.Events.InterfaceConsts.Dtend,
        CalendarContract.Events.InterfaceConsts.Organizer,
        CalendarContract.Events.InterfaceConsts.EventLocation,
        CalendarContract.Events.InterfaceConsts.Rdate,
        CalendarContract.Events.InterfaceConsts.Rrule
    	};

        /// <summary>
        /// Each index is a column position in the projection it belongs to, so reordering a
        /// projection array means changing these values.
        /// </summary>
        private int PROJECTION_ID_INDEX = 0;
        private int EVENT_PROJECTION_TITLE_INDEX = 0;
        private int EVENT_PROJECTION_DESC_INDEX = 1;
        private int EVENT_PROJECTION_BEGIN_INDEX = 2;
        private int EVENT_PROJECTION_END_INDEX = 3;
        private int EVENT_PROJECTION_OWNER_INDEX = 4;
        private int EVENT_PROJECTION_LOC_INDEX = 5;
        private int EVENT_PROJECTION_RDATE_INDEX = 6;
        private int EVENT_PROJECTION_RRULE_INDEX = 7;
        private TVNotifierService tvNotifierService;

        public string[] REMINDER_PROJECTION = new String[] { 
    	CalendarContract.Reminders.InterfaceConsts.Minutes
    	};
        private int REMINDER_PROJECTION_MIN_INDEX = 0;

        List<long> lstEventIDs;


        public MyCalendar(TVNotifierService tvNotifierService)
        {
            this.tvNotifierService = tvNotifierService;
            this.lstEventIDs = null;
        }


        /// <summary>
        /// Fills the ID list anew with the IDs of the events that have an instance in the range; a
        /// recurring event's ID is listed once.
        /// </summary>
        private void GetEventIDs(long startMillis, long endMillis)
        {
            // Stays null when the query returns no rows, which GetEvents takes to mean no events.
            this.lstEventIDs = null;
            // Instances holds one row per occurrence in the range, so a daily event gives one row
            // per day.
            ICursor cursorEvents = CalendarContract.Instances.Query(this.tvNotifierService.ContentResolver, INSTANCE_PROJECTION, startMillis, endMillis);
            while (cursorEvents.MoveToNext())
            {
                if (this.lstEventIDs == null)
                {
                    this.lstEventIDs = new List<long>();
                }

                long eventID = cursorEvents.GetLong(PROJECTION_ID_INDEX);
                if (!this.lstEventIDs.Contains(eventID))
                    this.lstEventIDs.Add(eventID);
            }

            cursorEvents.Close();
        }

        public List<CalendarEvent> GetEvents(long startMillis, long endMillis)
        {
            // Stays null unless at least one event row is read, so callers get null rather than an
            // empty list.
            List<CalendarEvent> lstEvents = null;

            this.GetEventIDs(startMillis, endMillis);
            if (this.lstEventIDs == null)
            {
                return lstEvents;
            }

            foreach (long eventID in this.lstEventIDs)
            {
                ContentResolver cr = this.tvNotifierService.ContentResolver;
                Android.Net.Uri uri = ContentUris.WithAppendedId(CalendarContract.Events.ContentUri, eventID);
                // Queries the single Events row for this ID; the selection is null because the ID
                // is already in the URI.
                ICursor cursorEvent = cr.Query(uri, EVENT_PROJECTION, null, null, null);

                while (cursorEvent.MoveToNext())
                {
                    CalendarEvent calEvt = new CalendarEvent();
                    // Events compare by ID, so each event gets its own.
                    calEvt.ID = eventID;
                    calEvt.Title = cursorEvent.GetString(EVENT_PROJECTION_TITLE_INDEX);
                    calEvt.Description = cursorEvent.GetString(EVENT_PROJECTION_DESC_INDEX);
                    calEvt.StartMS = cursorEvent.GetLong(EVENT_PROJECTION_BEGIN_INDEX);
                    calEvt.EndMS = cursorEvent.GetLong(EVENT_PROJECTION_END_INDEX);
                    // Converts minutes to milliseconds: a 15-minute reminder gives 900000.
                    calEvt.ReminderMS = this.GetReminder(eventID) * 60 * 1000;
                    calEvt.Owner = cursorEvent.GetString(EVENT_PROJECTION_OWNER_INDEX);
                    calEvt.Location = cursorEvent.GetString(EVENT_PROJECTION_LOC_INDEX);
                    calEvt.RDate = cursorEvent.GetString(EVENT_PROJECTION_RDATE_INDEX);
                    calEvt.RRule = cursorEvent.GetString(EVENT_PROJECTION_RRULE_INDEX);

                    if (calEvt.RRule != null)
                    {
                        // This is a recurring event
                        SimpleDateFormat dateFormat = new Java.Text.SimpleDateFormat("HH:mm:ss");
                        // Keeps only the time of day of the stored start in 24-hour form; for
                        // example, "14:30:00" is split into 14, 30 and 0.
                        string strTime = dateFormat.Format(MyCalendar.GetDateTime(calEvt.StartMS).Time);
                        string[] asTime = strTime.Split(new char[] {':'}, 3);

                        DateTime currDateTime = DateTime.Now;
                        Java.Util.Calendar calBeginTime = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
                        // StartMS becomes today's date at that time, whichever day's instance fell
                        // in the range; Month - 1 because Java months count from zero.
                        calBeginTime.Set(currDateTime.Year, currDateTime.Month-1, currDateTime.Day, Convert.ToInt32(asTime[0]), 
                            Convert.ToInt32(asTime[1]), Convert.ToInt32(asTime[2]));
                        calEvt.StartMS = calBeginTime.TimeInMillis;
                    }

                    if (lstEvents == null)
                    {
                        lstEvents = new List<CalendarEvent>();
                    }
                    lstEvents.Add(calEvt);
                }

                cursorEvent.Close();
            }


            if (lstEvents != null)
            {
                // Sorted by reminder time, earliest first, so the receiver reaches the soonest
                // reminders first.
                lstEvents = lstEvents.OrderBy( element => element.AlarmTriggerMS).ToList();
            }

            return lstEvents;
        }

        private int GetReminder(long eventID)
        {
            ICursor cursorRem;
            cursorRem = CalendarContract.Reminders.Query(this.tvNotifierService.ContentResolver, eventID, REMINDER_PROJECTION);
            while (cursorRem.MoveToNext())
            {
                // Only the first reminder row counts, and the cursor is closed before returning.
                int minutes = cursorRem.GetInt(REMINDER_PROJECTION_MIN_INDEX);

                cursorRem.Close();
                return minutes;
            }

            cursorRem.Close();
            // With no reminder row the result is 0, so the trigger equals the event's start.
            return 0;
        }

        /// <summary>
        /// Builds a Calendar in the default time zone set to the given instant, used here for
        /// formatting.
        /// </summary>
        public static Java.Util.Calendar GetDateTime(long timeMS)
        {
            Java.Util.Calendar calTime = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
            calTime.TimeInMillis = timeMS;
            return calTime;
        }
    }
}
