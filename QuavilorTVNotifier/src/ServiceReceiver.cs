using Android.App;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Telephony;
using Android.Util;

namespace QuavilorTVNotifier
{
	public class ServiceReceiver : BroadcastReceiver
	{
		DaldaZo.TVNotifierService tvNotifierService;
		MyPhoneStateListener phoneStateListener;

		public ServiceReceiver(DaldaZo.TVNotifierService tvNotifierService)
		{
			this.tvNotifierService = tvNotifierService;
		}

		/// <summary>
		/// Registers one call-state listener, on the first PHONE_STATE broadcast, so each call
		/// reaches the TV once.
		/// </summary>
		public override void OnReceive(Context context, Intent intent)
		{
			if (phoneStateListener != null)
				return;
			phoneStateListener = new MyPhoneStateListener (tvNotifierService);
			TelephonyManager telephonyManager = (TelephonyManager)context.GetSystemService(Service.TelephonyService);
			telephonyManager.Listen(phoneStateListener,PhoneStateListenerFlags.CallState);            
		}

		/// <summary>
		/// Returns false instead of throwing when registration fails.
		/// </summary>
		public bool Start()
		{
			bool rs = false;
			try
			{
				var intentFilter = new IntentFilter();
				intentFilter.AddAction("android.intent.action.PHONE_STATE");
				tvNotifierService.RegisterReceiver(this, intentFilter);
				rs = true;
			}
			catch
			{
			}
			return rs;
		}

		/// <summary>
		/// Returns false when the receiver was not registered, because unregistering it then
		/// throws.
		/// </summary>
		public bool Stop()
		{
			bool rs = false;
			try
			{
				tvNotifierService.UnregisterReceiver(this);
				// The listener stops with the receiver, so a later receiver's listener is the only one.
				if (phoneStateListener != null)
					((TelephonyManager)tvNotifierService.GetSystemService(Service.TelephonyService)).Listen(phoneStateListener, PhoneStateListenerFlags.None);
				rs = true;
			}
			catch
			{}
			return rs;
		}
	}
}
