using System.Collections.Generic;
using System.Linq;
using Android.Content;
using System.Threading;
using Android.App;
using Newtonsoft.Json.Linq;
using Android.OS;
using Android.Util;

using DaldaZo;

namespace QuavilorTVNotifier
{
    /// <summary>
    /// Polls the inbox feed on a one-shot alarm that is re-armed after each check, so checks never
    /// overlap and stop once Stop is called.
    /// </summary>
    public class GmailReceiver : BroadcastReceiver
    {
        private const string action = "com.example.daldazo.gmailmessage";
        TVNotifierService tvNotifierService;
        volatile bool stop;
        Thread thSetAlarm;
        AlarmManager alarmManager;
        PendingIntent pendingIntent;
        GmailRequest gRequest;
        long triggerDelay;

        public GmailReceiver(TVNotifierService tvNotifierService, GmailRequest gRequest)
        {
            this.tvNotifierService = tvNotifierService;
            this.gRequest = gRequest;
            this.triggerDelay = 30000; // 30 seconds

        }

        /// <summary>
        /// Runs on each alarm broadcast; any running check is told to stop and joined first, so at
        /// most one check thread exists.
        /// </summary>
        public override void OnReceive(Context context, Intent intent)
        {
            StopAlarm();
            if (this.thSetAlarm != null && this.thSetAlarm.IsAlive)
            {
                stop = true;
                this.thSetAlarm.Join();
            }
            // Reset only after the old thread has ended, otherwise that thread could miss the stop
            // request.
            stop = false;
            this.thSetAlarm = new Thread(new ThreadStart(CheckNewMessages));
            this.thSetAlarm.Start();
        }

        /// <summary>
        /// Returns false if registration or arming throws; the exception itself is swallowed.
        /// </summary>
        public bool Start()
        {
            bool result = false;

            try
            {

                IntentFilter filter = new IntentFilter();
                filter.AddAction(action);
                this.tvNotifierService.RegisterReceiver(this, filter);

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

                StopAlarm();

                // Set after the alarm is cancelled so a running check does not re-arm it on its
                // way out; an alarm it armed before seeing the flag is cancelled after the join.
                stop = true;
                if (this.thSetAlarm != null)
                {
                    this.thSetAlarm.Join();
                }
                StopAlarm();


                this.tvNotifierService.UnregisterReceiver(this);

                result = true;

            }
            catch { }

            return result;
        }

        private void StartAlarm()
        {
            Intent intent = new Intent(action);
            this.pendingIntent = PendingIntent.GetBroadcast(this.tvNotifierService, 0, intent, 0);

            this.alarmManager = (AlarmManager)(this.tvNotifierService.GetSystemService(Context.AlarmService));
            this.alarmManager.Set(AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime() + this.triggerDelay, this.pendingIntent);
        }

        private void StopAlarm()
        {
            if (this.alarmManager != null && this.pendingIntent != null)
            {
                this.alarmManager.Cancel(this.pendingIntent);
            }
            this.alarmManager = null;
        }


        /// <summary>
        /// Every failure in fetching or parsing is swallowed, so one bad poll still leads to the
        /// next alarm.
        /// </summary>
        private void CheckNewMessages()
        {

            try
            {
                if (this.stop)
                {
                    return;
                }

                feed m_feed = gRequest.GetFeed();
                if (this.stop)
                {
                    return;
                }

                List<feedEntry> messages = this.gRequest.CheckNewEmails(m_feed);

                foreach (feedEntry message in messages)
                {
                    Category category = new Category();
                    category.catType = CategoryType.Gmail;
                    category.calleeName = "Gmail - " + message.title;
                    // Assumes each entry has at least one author; an empty array throws and ends
                    // this poll's loop early.
                    category.callerName = message.author[0].name;
                    category.body = message.summary;

                    this.tvNotifierService.NotifyTV(category);
                }

            }
            catch { }


            // The next alarm is armed only when not stopping, which is what ends the polling
            // chain.
            if (this.stop) { return; }

            StartAlarm();

        }
    }



}
