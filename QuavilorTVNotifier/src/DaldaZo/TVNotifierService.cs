/*
 * A bound, sticky Android service that holds the televisions to notify and at most one receiver
 * per notification category: incoming call, SMS, calendar reminder, Facebook, Gmail and battery.
 * Clients reach it through the binder returned by OnBind. They store the chosen TVs with
 * SetSelectedTVs and switch categories on and off with StartReceivers and StopReceivers, which
 * create a receiver or stop it and null its field. NotifyTV refuses a category whose receiver
 * field is null; otherwise it sends a request to each selected TV's IP address. OnDestroy stops
 * every receiver that is still set.
 */
using System;
using System.IO;
using System.Net;
using System.Linq;
using System.Collections.Generic;

using Android.OS;
using Android.App;
using Android.Net;
using Android.Telephony;
using Android.Content;

using QuavilorTVNotifier;

namespace DaldaZo
{
	[Service]
	public class TVNotifierService : Service
	{
		#region Members

		/// <summary>
		/// While a category is off its receiver field is null; a non-null value marks that category
		/// as running, which both the StartListen methods and NotifyTV test.
		/// </summary>
		private ServiceReceiver callReceiver;
		private SmsReceiver smsReceiver;
		private CalendarReceiver calendarReceiver;
		private FacebookReceiver facebookReceiver;
		private GmailReceiver gmailReceiver;
		private BatteryReceiver batteryReceiver;

		/// <summary>
		/// Private copy of the TVs to notify; it stays null until SetSelectedTVs receives a
		/// non-null list.
		/// </summary>
		private Television[] arrTVs;
		public static string serviceName = "daldazo.TVNotifierService";

		#endregion

		#region Public Methods

		public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
			// Sticky, so the system may recreate the service after killing it, but no receiver is
			// created here; receivers exist only after StartReceivers is called through the
			// binder.
			return StartCommandResult.Sticky;
		}

		public override void OnDestroy()
		{
			// Each Stop method tolerates a null field, so categories that were never started are
			// simply skipped.
			base.OnDestroy();
			StopListenCalls();
			StopListenSMS();
			StopListenReminder();
			StopListenFBMessage();
			StopListenGmailMessage();
			StopListenBattery();
		}

		public override IBinder OnBind(Intent intent)
		{
			// Every bind gets a new binder wrapping this instance, so clients call the service's
			// public methods directly.
			return new TVNotifierServiceBinder(this);
		}

		/// <summary>
		/// TVs to notify
		/// </summary>
		/// <param name="lstTVs"></param>
		public void SetSelectedTVs(List<Television> lstTVs)
		{
			// A null list leaves the previous selection untouched; an empty list gives an empty
			// array, which NotifyTV reports as NoneSelected.
			if (lstTVs == null)
				return;
			// Copying into a new array means later changes to the caller's list do not change
			// which TVs are notified, although the Television objects themselves are shared.
			arrTVs = new Television[lstTVs.Count];
			lstTVs.CopyTo(arrTVs);
		}

		public List<Television> GetSelectedTVs()
		{
			if (arrTVs == null)
				return null;
			// A new list is built on each call, so callers can change it without affecting arrTVs.
			return arrTVs.ToList<Television>();
		}

		/// <summary>
		/// Start listen incoming calls. Register the CallReceiver.
		/// </summary>
		private bool StartListenCalls()
		{
			// A running receiver is kept and false is returned, so repeated start requests, such
			// as the replays in SettingsActivity.OnResume, never register a second receiver.
			if (callReceiver != null)
				return false;
			// The field is set before Start runs, so even if Start returns false the category
			// counts as running until it is stopped.
			callReceiver = new ServiceReceiver(this);
			return callReceiver.Start();
		}

		/// <summary>
		/// Stop listen incoming calls. Unregister the CallReceiver.
		/// </summary>
		private bool StopListenCalls()
		{
			// The result is false when nothing was running; the field is cleared whatever Stop
			// returns, so a later start creates a fresh receiver.
			bool b = false;
			if (callReceiver != null)
			{
				b = callReceiver.Stop();
				callReceiver = null;
			}
			return b;
		}

		/// <summary>
		/// Start listen incoming SMS. Register the SMSReceiver.
		/// </summary>
		private bool StartListenSMS()
		{
			if (smsReceiver != null)
				return false;
			smsReceiver = new SmsReceiver(this);
			return smsReceiver.Start();
		}

		/// <summary>
		/// Stop listen incoming SMS. Unregister the SMSReceiver.
		/// </summary>
		private bool StopListenSMS()
		{
			bool b = false;
			if (smsReceiver != null)
			{
				b = smsReceiver.Stop();
				smsReceiver = null;
			}
			return b;
		}

		/// <summary>
		/// Start listen Calendar's Reminder alerts. Register the CalendarReceiver.
		/// </summary>
		/// <returns></returns>
		private bool StartListenReminder()
		{
			if (calendarReceiver != null)
				return false;
			calendarReceiver = new CalendarReceiver(this);
			return calendarReceiver.Start();
		}

		/// <summary>
		/// Stop listen Calendar's Reminder alerts. Unregister the CalendarReceiver.
		/// </summary>
		/// <returns></returns>
		private bool StopListenReminder()
		{
			bool b = false;
			if (calendarReceiver != null)
			{
				b = calendarReceiver.Stop();
				calendarReceiver = null;
			}
			return b;
		}
		
		/// <summary>
		/// Start listen Facebook messages. Register FacebookReceiver.
		/// </summary>
		/// <param name="facebook">Facebook instance used by the receiver</param>
		/// <returns></returns>
		private bool StartListenFBMessage(MyFacebook facebook)
		{
			if (facebookReceiver != null)
				return false;
			// facebook is null when StartReceivers was given no MyFacebook argument, and it is
			// passed on as it is.
			facebookReceiver = new FacebookReceiver(this, facebook);
			return facebookReceiver.Start();
		}

		/// <summary>
		/// Stop listening Facebook messages. Unregister FacebookReceiver.
		/// </summary>
		/// <returns></returns>
		private bool StopListenFBMessage()
		{
			bool b = false;
			if (facebookReceiver != null)
			{
				b = facebookReceiver.Stop();
				facebookReceiver = null;
			}
			return b;
		}

		private bool StartListenGmailMessage(GmailRequest gRequest)
		{
			if (gmailReceiver != null)
				return false;
			// gRequest comes from StartReceivers' extra arguments and may be null if none of them
			// was a GmailRequest.
			gmailReceiver = new GmailReceiver(this, gRequest);
			return gmailReceiver.Start();
		}

		private bool StopListenGmailMessage()
		{
			bool b = false;
			if (gmailReceiver != null)
			{
				b = gmailReceiver.Stop();
				gmailReceiver = null;
			}
			return b;	
		}

		private bool StartListenBattery()
		{
			if (batteryReceiver != null)
				return false;
			batteryReceiver = new BatteryReceiver(this);
			return batteryReceiver.Start();
		}

		private bool StopListenBattery()
		{
			bool b = false;
			if (batteryReceiver != null)
			{
				b = batteryReceiver.Stop();
				batteryReceiver = null;
			}
			return b;
		}

		/// <summary>
		/// Scans list by type, keeping the last GmailRequest and the last MyFacebook and skipping
		/// nulls and other objects, then starts only the receiver for category. For example,
		/// StartReceivers(CategoryType.Gmail, new object[] { req }) passes req to
		/// StartListenGmailMessage, while any other category ignores it. Start results are
		/// discarded.
		/// </summary>
		public void StartReceivers(CategoryType category, params object[] list)
		{
			MyFacebook facebook = null;
			GmailRequest gRequest = null;
			if (list != null)
			{
				foreach (object o in list)
				{
					if (o is GmailRequest)
					{
						gRequest = (GmailRequest)o;
						continue;
					}
					if (o is MyFacebook)
					{
						facebook = (MyFacebook)o;
						continue;
					}
				}
			}
			switch (category)
			{
				case CategoryType.IncomingCall:
					StartListenCalls();
					break;
				case CategoryType.SMS:
					StartListenSMS();
					break;
				case CategoryType.ScheduleReminder:
					StartListenReminder();
					break;
				case CategoryType.Facebook:
					StartListenFBMessage(facebook);
					break;
				case CategoryType.Gmail:
					StartListenGmailMessage(gRequest);
					break;
				case CategoryType.Battery:
					StartListenBattery();
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Stopping a category that is not running does nothing.
		/// </summary>
		public void StopReceivers(CategoryType category)
		{
			switch(category)
			{
				case CategoryType.IncomingCall:
					StopListenCalls();
					break;
				case CategoryType.SMS:
					StopListenSMS();
					break;
				case CategoryType.ScheduleReminder:
					StopListenReminder();
					break;
				case CategoryType.Facebook:
					StopListenFBMessage();
					break;
				case CategoryType.Gmail:
					StopListenGmailMessage();
					break;
				case CategoryType.Battery:
					StopListenBattery();
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Notify the selected TVs
		/// </summary>
		/// <param name="category">Notification details</param>
		/// <returns>TestTVStatus for usage if necessary</returns>
		public TestTVStatus NotifyTV(Category category)
		{
			// The device's own line number becomes calleeNum, and also calleeName when none was
			// set. This runs before the checks below, so the category object is changed even when
			// nothing is sent.
			TelephonyManager telManager = (TelephonyManager)GetSystemService(TelephonyService);
			category.calleeNum = telManager.Line1Number;
			if (category.calleeName == null)
				category.calleeName = telManager.Line1Number;
			
			TestTVStatus status = TestTVStatus.Success;
			// NoneSelected is tested first, so with no TVs chosen that status is returned even
			// when the category's receiver is off.
			if (arrTVs == null || arrTVs.Length == 0)
				return TestTVStatus.NoneSelected; //no TV chosen	

			// Only the six listed categories are checked; any other type goes on to the send loop
			// without a receiver check.
			if (category.catType == CategoryType.IncomingCall && callReceiver == null)
				return TestTVStatus.ServiceNotRunning; //service not running
			else if (category.catType == CategoryType.SMS && smsReceiver == null)
				return TestTVStatus.ServiceNotRunning; //service not running		
			else if (category.catType == CategoryType.ScheduleReminder && calendarReceiver == null)
				return TestTVStatus.ServiceNotRunning; //service not running
			else if (category.catType == CategoryType.Facebook && facebookReceiver == null)
				return TestTVStatus.ServiceNotRunning; //service not running
			else if (category.catType == CategoryType.Gmail && gmailReceiver == null)
				return TestTVStatus.ServiceNotRunning; //service not running
			else if (category.catType == CategoryType.Battery && batteryReceiver == null)
				return TestTVStatus.ServiceNotRunning; //service not running

			// Each TV is tried on its own: an exception sets OneOrMoreFail but the loop continues,
			// so one unreachable address does not stop the others. Success is returned only if
			// every request was created without throwing.
			foreach (Television tv in arrTVs)
			{
				try
				{
					MyRequest.Create(tv.IPAddress, category, DisplayType.Maximum);					
				}
				catch (Exception e)
				{
					status = TestTVStatus.OneOrMoreFail;
				}
			}
			return status;
		}

		#endregion
	}
}
