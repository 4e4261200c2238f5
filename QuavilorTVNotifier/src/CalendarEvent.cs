/*
 * Holds one calendar event's fields as read from the calendar provider. Equality is by ID alone,
 * and list lookups such as Contains and Remove rely on it.
 */
using System;

namespace QuavilorTVNotifier
{
    public class CalendarEvent : IEquatable<CalendarEvent>
    {
        public long ID;
        public long StartMS;
        public long EndMS;
        public string Title;
        public string Description;
        public long ReminderMS;
        public string Owner;
        public string Location;
        public string RDate;
        public string RRule;
        long alarmTriggerMS;     
        public long AlarmTriggerMS
        {		    
            get
		    {
                // For a 10:00 start with a 15-minute reminder (900000 ms), the trigger is 09:45;
                // with no reminder it equals StartMS.
                alarmTriggerMS = StartMS - ReminderMS;
                return alarmTriggerMS;
		    }
        }


    #region IEquatable<CalendarEvent> Members

        public bool Equals(CalendarEvent other)
        {
            return this.ID == other.ID;
        }

	    #endregion
    }
}
