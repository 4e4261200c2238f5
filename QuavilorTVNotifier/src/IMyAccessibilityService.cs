/*
 * Describes a service that stores a TVNotifierServiceBinder and a bound flag set from outside, and
 * exposes a NotifyTV action.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace QuavilorTVNotifier
{
    public interface IMyAccessibilityService
    {
        void SetTVNotifierServiceBinder(TVNotifierServiceBinder binder);
        void SetIsBound(bool isBound);
        bool IsBound();
        TVNotifierServiceBinder GetTVNotifierServiceBinder();
        void NotifyTV();
    }
}
