using System;
using DaldaZo;
using Android.Net;
using Android.Provider;
using Android.Content;
using Android.Database;
using Android.Telephony;

namespace QuavilorTVNotifier
{
	/// <summary>
	/// Shows incoming calls on the TVs through the service.
	/// </summary>
	public class MyPhoneStateListener : PhoneStateListener
	{
		private TVNotifierService tvNotifierService;

		public MyPhoneStateListener(TVNotifierService tvNotifierService)
			: base()
		{
			this.tvNotifierService = tvNotifierService;
		}

		/// <summary>
		/// Override the OnCallStateChanged method to get the call state and the caller info to be shown on the TV(s)
		/// </summary>
		/// <param name="state">Call state</param>
		/// <param name="incomingNumber">Caller's number</param>
		public override void OnCallStateChanged(CallState state, string incomingNumber)
		{			
			switch (state)
			{
				// Only ringing triggers a notification; answering and hanging up are ignored.
				case CallState.Idle:
				case CallState.Offhook:
					break;
				case CallState.Ringing:
					HandleCall(incomingNumber);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Find the callee info and notify the TV
		/// </summary>
		/// <param name="incomingNumber"></param>
		private void HandleCall(string incomingNumber)
		{		    
            // Phone-book lookup by number; the display name column is used as the caller's name.
            Android.Net.Uri phoneUri = Android.Net.Uri.WithAppendedPath(ContactsContract.PhoneLookup.ContentFilterUri, incomingNumber);
            string[] columns = new String[] { "_id", "display_name" };
            try
            {
                Category category = new Category();
                category.catType = CategoryType.IncomingCall;
                category.callerNum = incomingNumber;
                
                // With no matching contact, callerName stays unset and the TV is notified using
                // only the number.
                ICursor cur = tvNotifierService.ContentResolver.Query(phoneUri, columns, null, null, null);
                // if this phone number is a contact present in our phone book
                if (cur.MoveToFirst())
                {
                    int nameFieldColumnIndex = cur.GetColumnIndex(columns[1]);
                    category.callerName = cur.GetString(nameFieldColumnIndex);
                }
                cur.Close();

                // Any exception from the lookup or the send is swallowed, so that call gives no
                // notification.
                tvNotifierService.NotifyTV(category);
            }
            catch { } //Invalid query exception captured
		}
	}
}
