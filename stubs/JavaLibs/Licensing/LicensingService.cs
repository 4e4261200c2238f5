// Stand-in for the app store's licensing service (com.android.vending.licensing.ILicensingService,
// reached by binding to the store): it answers every check, on its own thread, NOT_LICENSED,
// unsigned. It has no key and never answers anything else.
using System;
using System.Threading;
using com.google.android.vending.licensing;

namespace com.android.vending.licensing
{
	public interface ILicenseResultListener
	{
		void verifyLicense (int responseCode, string signedData, string signature);
	}

	public interface ILicensingService
	{
		void checkLicense (long nonce, string packageName, ILicenseResultListener listener);
	}

	public sealed class LicensingService : ILicensingService
	{
		public const int LICENSED = 0, NOT_LICENSED = 1, LICENSED_OLD_KEY = 2;

		LicensingService () { }

		public static ILicensingService Bind () => new LicensingService ();

		public void checkLicense (long nonce, string packageName, ILicenseResultListener listener)
		{
			var answer = new ResponseData {
				responseCode = NOT_LICENSED,
				nonce = (int) nonce,
				packageName = packageName,
				timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (),
			};
			ThreadPool.QueueUserWorkItem (_ => listener.verifyLicense (NOT_LICENSED, answer.ToString (), null));
		}
	}
}
