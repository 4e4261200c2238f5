/*
 * Describes an activity that stores a TVNotifierServiceBinder and bound flag, returns its
 * MyApplication, and has an OnActivityBound callback.
 */
using Android.Content;
using Android.OS;
namespace QuavilorTVNotifier
{
    public interface IMyActivity
    {
        void SetTVNotifierServiceBinder(TVNotifierServiceBinder binder);
        void SetIsBound(bool isBound);
        bool IsBound();
        MyApplication GetMyApplication();
        TVNotifierServiceBinder GetTVNotifierServiceBinder();
        void OnActivityBound();
    }
}
