/*
 * Handles SMS_RECEIVED broadcasts while registered on the service. It joins the message parts into
 * one body, looks up the sender's contact name and passes an SMS Category to NotifyTV. Start and
 * Stop return false on failure instead of throwing.
 */
using System;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Telephony;
using Android.Provider;
using Android.Util;
using DaldaZo;

namespace QuavilorTVNotifier
{
	public class SmsReceiver : BroadcastReceiver
	{
		TVNotifierService tvNotifierService;

		public SmsReceiver(TVNotifierService tvNotifierService)
		{
			this.tvNotifierService = tvNotifierService;
		}

		public override void OnReceive(Context context, Intent intent)
		{
			Bundle bundle = intent.Extras;
			SmsMessage[] msgs = null;

			if (bundle != null)
			{
				// Each PDU holds one SMS part: the parts of a long message are joined and sent to
				// the TV as one message; a broadcast with no part sends nothing.
				var sms = (Java.Lang.Object[])bundle.Get("pdus");
				msgs = new SmsMessage[sms.Length];
				string body = "";
				for (int i = 0; i < msgs.Length; i++)
				{
					msgs [i] = SmsMessage.CreateFromPdu ((byte[])sms[i]);
					body += msgs[i].MessageBody;
				}
				// The sender number is taken from the first part only.
				if (msgs.Length > 0)
					HandleSMS (msgs[0].OriginatingAddress, body);
			}
		}

		public bool Start()
		{
			bool rs = false;
			try
			{
				string ACTION_SMS_RECEIVED = "android.provider.Telephony.SMS_RECEIVED";
				var intentFilter = new IntentFilter(ACTION_SMS_RECEIVED);
				tvNotifierService.RegisterReceiver(this, intentFilter);
				rs = true;
			}
			catch
			{
			}
			return rs;
		}

		public bool Stop()
		{
			bool rs = false;
			try
			{
				tvNotifierService.UnregisterReceiver(this);
				rs = true;
			}
			catch
			{
			}
			return rs;
		}

		void HandleSMS(string incomingNumber, string message)
		{
			// The number is appended to the PhoneLookup filter URI, so the contacts provider does
			// the number matching.
			Android.Net.Uri lookupUri = Android.Net.Uri.WithAppendedPath(ContactsContract.PhoneLookup.ContentFilterUri, incomingNumber);
			string[] mPhoneNumberProjection = new[] { 
				"_id",
				"display_name"
			};

			// Any failure here, in the lookup or in NotifyTV, is swallowed, so no notification is
			// sent and nothing is reported.
			try
			{
				Category category = new Category();
				category.catType = CategoryType.SMS;
				category.callerNum = incomingNumber;
				category.body = message;
				var cur = tvNotifierService.ContentResolver.Query(lookupUri,
					mPhoneNumberProjection, null, null, null);

				// Only the first matching contact is used; with no match callerName stays null and
				// the TV gets an empty Name.
				if (cur.MoveToFirst())
				{
					int nameIdx = cur.GetColumnIndex(mPhoneNumberProjection[1]);
					category.callerName = cur.GetString(nameIdx);
				}
				cur.Close();

				tvNotifierService.NotifyTV(category);
			}
			catch
			{
			}
		}
	}
}
