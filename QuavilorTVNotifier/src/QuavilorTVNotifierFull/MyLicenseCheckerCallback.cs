/*
 * Records a license check's outcome in three public flags and posts it to MainActivity's handler
 * as a Bundle entry "licensed". Allow sets licensed to true; ApplicationError and DontAllow both
 * set it to false. Each of them ends checking and marks the check as done.
 */
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Provider;
using Com.Google.Android.Vending.Licensing;

namespace QuavilorTVNotifierFull
{
	public class MyLicenseCheckerCallback : Java.Lang.Object, ILicenseCheckerCallback
	{
		public bool licensed;
		public bool didCheck;
		public bool checkingLicense;
		Handler handler;

		public MyLicenseCheckerCallback(QuavilorTVNotifier.MainActivity context)
		{
			this.licensed = false;
			this.didCheck = false;
			this.checkingLicense = true;
			this.handler = context.handler;
		}

		public void Allow(int p0)
		{
			licensed = true;
			checkingLicense = false;
			didCheck = true;
			SendStatus();
		}

		public void ApplicationError(int p0)
		{
			licensed = false;
			checkingLicense = false;
			didCheck = true;
			SendStatus();
		}

		public void DontAllow(int p0)
		{
			licensed = false;
			checkingLicense = false;
			didCheck = true;
			SendStatus();
		}

		/// <summary>
		/// The value is bool.ToString, so "True" or "False"; with no handler, nothing is posted.
		/// </summary>
		void SendStatus()
		{
			if (handler != null)
			{
				Bundle b = new Bundle();
				b.PutString("licensed", licensed.ToString());
				Message msg = handler.ObtainMessage();
				msg.Data = b;
				handler.SendMessage(msg);
			}
		}
	}
}
