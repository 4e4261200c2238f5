/*
 * Turns a low-battery broadcast into a TV notification. Start registers this receiver with the
 * service for the battery-low action. Each broadcast then reads the current level from the
 * battery-changed status, builds a Battery category with the percentage in its body, and passes it
 * to the service's NotifyTV. Stop unregisters the receiver. Both Start and Stop catch any
 * exception and report it by returning false.
 */
using Android.Content;

using DaldaZo;
using Android.App;
using Android.OS;


namespace QuavilorTVNotifier
{
    public class BatteryReceiver : BroadcastReceiver
    {
        TVNotifierService tvNotifierService;
        AlarmManager alarmManager;
        PendingIntent pendingIntent;

        public BatteryReceiver(TVNotifierService tvNotifierService)
        {
            this.tvNotifierService = tvNotifierService;
        }

        Intent batteryStatus;

        public override void OnReceive(Context context, Intent intent)
        {
            // The level is the battery's sticky status at this broadcast.
            batteryStatus = context.RegisterReceiver(null, new IntentFilter(Intent.ActionBatteryChanged));
            int level = batteryStatus.GetIntExtra("level", -1);
            int scale = batteryStatus.GetIntExtra("scale", -1);
            // A missing extra leaves both values at -1, which gives 100%; scale 0 gives infinity
            // or NaN. Times 100 first, so 15 of 100 shows 15, not 15.000001.
            float batteryPct = level * 100 / (float)scale;

            Category category = new Category();
            category.catType = CategoryType.Battery;
            category.calleeName = "My Phone";
            // For level 7 and scale 50, batteryPct is 14 and the body ends in "14%".
            category.body = "Your phone battery level is low - " + batteryPct + "%";

            this.tvNotifierService.NotifyTV(category);
        }

        public bool Start()
        {
            bool result = false;

            try
            {

                IntentFilter filter = new IntentFilter(Intent.ActionBatteryLow);
                batteryStatus = this.tvNotifierService.RegisterReceiver(this, filter);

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

                // Android throws when the receiver is not registered, for example after Stop
                // without Start or on a second Stop; the catch turns that into false.
                this.tvNotifierService.UnregisterReceiver(this);

                result = true;

            }
            catch { }

            return result;
        }

        private void StartAlarm()
        {
            Intent intent = new Intent(Intent.ActionBatteryLow);
            this.pendingIntent = PendingIntent.GetBroadcast(this.tvNotifierService, 0, intent, 0);

            this.alarmManager = (AlarmManager)(this.tvNotifierService.GetSystemService(Context.AlarmService));
            // Arms a one-shot wakeup alarm 5000 ms ahead on the elapsed-realtime clock, which
            // broadcasts the battery-low action.
            this.alarmManager.Set(AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime() + 5000, this.pendingIntent);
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
    }
}
