/*
 * Polls the calendar on an alarm tick and sends a TV reminder for each event whose reminder time
 * has come. Start registers for a custom action, creates the list of already-notified events and
 * arms a one-shot alarm that broadcasts that action. Each broadcast cancels the alarm, waits for
 * any earlier worker thread, and starts a new thread running NotifyTV. NotifyTV re-arms the alarm
 * when it finishes without being stopped. The volatile stop flag is shared with that thread and
 * read between steps, so Stop can end it before unregistering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

using DaldaZo;
using System.Threading;
using Android.App;
using Android.OS;

namespace QuavilorTVNotifier
{
    public class CalendarReceiver : BroadcastReceiver
    {
        TVNotifierService tvNotifierService;
        /// <summary>
        /// Set by OnReceive and Stop and read by the worker thread; volatile so the worker sees a
        /// change without a lock.
        /// </summary>
        volatile bool stop;
        Thread thSetAlarm;
        AlarmManager alarmManager;
        PendingIntent pendingIntent;
        /// <summary>
        /// Events already sent to the TV, matched by ID. After Start creates the list only the
        /// worker touches it, and because OnReceive joins one worker before starting the next, only
        /// one thread uses it at a time.
        /// </summary>
        List<CalendarEvent> lstNotifiedEvents;
     
        public CalendarReceiver(TVNotifierService tvNotifierService)
        {
            this.tvNotifierService = tvNotifierService;
        }

        public override void OnReceive(Context context, Intent intent)
        {
           // Cancelling first keeps a tick from arriving while the previous worker is joined; Join
           // blocks the receiving thread until that worker sees stop and returns.
           StopAlarm();
            if (this.thSetAlarm != null && this.thSetAlarm.IsAlive)
            {
                stop = true;
                this.thSetAlarm.Join();
            }
            // Reset before the new thread starts; otherwise it would see the stop set for the old
            // thread and return at once.
            stop = false;
            this.thSetAlarm = new Thread(new ThreadStart(NotifyTV));
            this.thSetAlarm.Start();
       }

        public bool Start()
        {
            bool result = false;
           
            try
            {

                IntentFilter filter = new IntentFilter();
                filter.AddAction("android.intent.action.EVENT_REMINDER");
                this.tvNotifierService.RegisterReceiver(this, filter);

                // Created before the first alarm because NotifyTV uses it without a null check; a
                // broadcast reaching OnReceive before Start would throw in the worker thread.
                lstNotifiedEvents = new List<CalendarEvent>();
                StartAlarm();
                
                result = true;
            }
            catch { }

            return result;

        }

        public bool Stop()
        {
            bool result = false;
            try 
            {

                // Cancelled before the join so no new tick starts another worker during shutdown.
                StopAlarm();

                stop = true;
                if (this.thSetAlarm != null)
                {
                    this.thSetAlarm.Join();
                }
                // An alarm the thread armed before seeing stop is cancelled too.
                StopAlarm();

                // Unregistered last, after the worker and the alarm are gone; this throws if Start
                // never registered, and the catch turns that into false.
                this.tvNotifierService.UnregisterReceiver(this);

                result = true;

            }
            catch { }

            return result;
        }

        private void NotifyTV()
        {
            if (stop) { return; }

            DateTime currDateTime = DateTime.Now;

            DateTime tomDateTime = currDateTime.AddDays(2);

            Java.Util.Calendar calBeginTime = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
            // Java months count from zero, hence Month - 1; the window starts at the current
            // second.
            calBeginTime.Set(currDateTime.Year, currDateTime.Month - 1, currDateTime.Day, currDateTime.Hour, currDateTime.Minute, currDateTime.Second);
            Int64 startMillis = calBeginTime.TimeInMillis;

            Java.Util.Calendar calEndTime = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
            // Ends at midnight at the end of tomorrow's date, so tonight's reminders of events
            // after midnight are in it; for example at 22:00 on the 5th the window runs to 00:00
            // on the 7th.
            calEndTime.Set(tomDateTime.Year, tomDateTime.Month - 1, tomDateTime.Day, 0, 0, 0);
            Int64 endMillis = calEndTime.TimeInMillis;

            MyCalendar myCal = new MyCalendar(this.tvNotifierService);
            List<CalendarEvent> lstEvents = myCal.GetEvents(startMillis, endMillis);

            // GetEvents returns null when no instance falls in the window; the alarm is still
            // re-armed so polling goes on.
            if (lstEvents == null)
            {
                StartAlarm();
                return;
            }


            if (stop) { return; }

            // Drops events whose start has passed. An event stays listed until then, which blocks
            // a second notice for it.
            this.ClearPastNotifiedEvents();

            foreach (CalendarEvent evTime in lstEvents)
            {
                if (!lstNotifiedEvents.Contains(evTime))
                {

                    // The wait loop may have replaced calBeginTime for an earlier event, so each
                    // event is judged against the latest clock reading.
                    startMillis = calBeginTime.TimeInMillis;

                    // Takes events whose trigger is due by the next tick or passed no more than
                    // TriggerDelay ago, so a reminder missed by one tick still fires. Later ones
                    // are left to later ticks, which also see the events added meanwhile.
                    if ((evTime.AlarmTriggerMS <= startMillis + MyApplication.TriggerDelay) && (startMillis <= (evTime.AlarmTriggerMS + MyApplication.TriggerDelay)))
                    {
                        // Busy-waits on the wall clock until the trigger time, at most TriggerDelay.
                        while (!stop && (startMillis < evTime.AlarmTriggerMS))
                        {
                            // Reads the clock again on each pass, which keeps the worker busy for
                            // up to TriggerDelay ms per event while it checks stop.
                            calBeginTime = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
                            startMillis = calBeginTime.TimeInMillis;
                        }

                        // Stopped during the wait: returns without sending or re-arming.
                        if (stop) { return; }

                        Category category = new Category();
                        category.catType = CategoryType.ScheduleReminder;
                        category.calEvent = evTime;

                        // Sends only when the current time lies between the trigger and
                        // TriggerDelay after it, and recording the event stops later ticks from
                        // sending it again. For example, with a delay of 60000 ms a trigger 30 s
                        // ahead is waited for and sent, one 30 s past is sent at once, and one 90
                        // s past is skipped for good.
                        if ((startMillis >= evTime.AlarmTriggerMS) && (startMillis <= (evTime.AlarmTriggerMS + MyApplication.TriggerDelay)))
                        {
                            this.tvNotifierService.NotifyTV(category);
                            lstNotifiedEvents.Add(evTime);
                        }
                    }

                    if (stop) { return; }
                }
            }

            // Re-arms the one-shot alarm, so the next tick comes TriggerDelay ms after this pass
            // ends, not after it began.
            StartAlarm();
        }

        private void StartAlarm()
        {
            Intent intent = new Intent("android.intent.action.EVENT_REMINDER");
            // The alarm broadcasts the same action that Start registered for, so it comes back to
            // OnReceive.
            this.pendingIntent = PendingIntent.GetBroadcast(this.tvNotifierService, 2341, intent, 0);

            this.alarmManager = (AlarmManager)(this.tvNotifierService.GetSystemService(Context.AlarmService));
            // ElapsedRealtimeWakeup counts from boot, including sleep, and wakes the device, so
            // wall-clock changes do not shift the tick.
            this.alarmManager.Set(AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime() + MyApplication.TriggerDelay, this.pendingIntent);
        }

        private void StopAlarm()
        {
            if (this.alarmManager != null && this.pendingIntent != null)
            {
                this.alarmManager.Cancel(this.pendingIntent);
            }
            // Nulling the manager makes a repeated call do nothing until StartAlarm runs again.
            this.alarmManager = null;
        }

        private void ClearPastNotifiedEvents()
        {
            if (this.lstNotifiedEvents.Count == 0)
            {
                return;
            }

            Java.Util.Calendar calNow = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
            Int64 timeNow = calNow.TimeInMillis;


            for (int i = 0; i < lstNotifiedEvents.Count; i++)
            {
                CalendarEvent evt = lstNotifiedEvents[i];
                // An event is kept until its start, not its end; for example, a 10:00 event with a
                // 09:45 reminder stays recorded from 09:45 until 10:00.
                if (timeNow >= evt.StartMS)
                {
                    this.lstNotifiedEvents.Remove(evt);
                    // Stepping back keeps the next element, which has moved into slot i, from
                    // being skipped.
                    i--;
                }
            }
        }
        
       }
    
}
