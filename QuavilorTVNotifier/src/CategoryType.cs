/*
 * Declares a fixed set of event categories, ranging from SMS and calls to battery.
 */
using Android.Graphics;

namespace QuavilorTVNotifier
{
    public enum CategoryType
    {
        SMS, IncomingCall, ScheduleReminder, MMS, WhatsApp, Facebook, Gmail, Battery
    }
}
