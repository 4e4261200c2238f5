using Android.Content;
using Android.OS;

namespace QuavilorTVNotifier
{
	/// <summary>
	/// Passes the binder to whichever client created it. When both are given, the activity takes
	/// priority over the accessibility service.
	/// </summary>
	public class TVNotifierServiceConnection : Java.Lang.Object, IServiceConnection
	{
		private IMyActivity activity;
		private IMyAccessibilityService accService;

		/// <summary>
		/// Constructor to create a connection object
		/// </summary>
		/// <param name="activity">IMyActivity instance, or null</param>
		/// <param name="accService">IMyAccessibilityService instance, used when no activity is given</param>
		public TVNotifierServiceConnection(IMyActivity activity, IMyAccessibilityService accService)
		{
			this.activity = activity;
			this.accService = accService;
		}

		/// <summary>
		/// Process the activity when the requested service is in Connected state
		/// </summary>
		/// <param name="name">ComponentName</param>
		/// <param name="service">IBinder object</param>
		public void OnServiceConnected(ComponentName name, IBinder service)
		{
			TVNotifierServiceBinder binder = service as TVNotifierServiceBinder;
			// Any other binder type is ignored and the client stays unbound.
			if (binder == null)
				return;
			if (activity != null)
			{
				activity.SetTVNotifierServiceBinder(binder);
				activity.SetIsBound(true);
				activity.OnActivityBound(); //Custom method written for Activties (Optional)
			}
			else if (accService != null)
			{
				accService.SetTVNotifierServiceBinder(binder);
				accService.SetIsBound(true);
				// The accessibility service sends its pending notification as soon as it is bound.
				accService.NotifyTV();
			}
		}

		/// <summary>
		/// Process the activity when the requested service exists but goes down (Disconnected).
		/// </summary>
		/// <param name="name">ComponentName</param>
		public void OnServiceDisconnected(ComponentName name)
		{
			// Clears both the bound flag and the binder so that clients stop calling the service.
			if (activity != null)
			{
				activity.SetIsBound(false);
				activity.SetTVNotifierServiceBinder(null);
			}
			else if (accService != null)
			{
				accService.SetIsBound(false);
				accService.SetTVNotifierServiceBinder(null);
			}
		}
	}
}
