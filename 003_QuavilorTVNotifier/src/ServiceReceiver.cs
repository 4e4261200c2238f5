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

		public ServiceReceiver(DaldaZo.TVNotifierService tvNotifierService)
		{
			this.tvNotifierService = tvNotifierService;
		}

		/// <summary>
		/// Registers a new call-state listener on every PHONE_STATE broadcast, so each broadcast
		/// adds another listener.
		/// </summary>
		public override void OnReceive(Context context, Intent intent)
		{
			MyPhoneStateListener phoneStateListener = new MyPhoneStateListener (tvNotifierService);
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
				rs = true;
			}
			catch
			{}
			return rs;
		}
	}
}
