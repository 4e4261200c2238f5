// Stand-in for the licensing library's com.google.android.vending.licensing.LicenseChecker and
// LicenseCheckerCallback: asks the app store's licensing service about the app's package, hands the
// answer to the policy and tells the callback (on the service's thread) what the policy allows.
// Only a LICENSED answer signed under the app's public key counts as LICENSED.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using com.android.vending.licensing;

namespace com.google.android.vending.licensing
{
	public interface LicenseCheckerCallback
	{
		void allow (int reason);
		void dontAllow (int reason);
		void applicationError (int errorCode);
	}

	public class LicenseChecker
	{
		readonly Context context;
		readonly Policy policy;
		readonly string publicKey;
		ILicensingService service;

		/// <summary>
		/// The library decodes the key here and throws on an invalid one; this stub only stores it,
		/// so a bad key makes Signed fail later.
		/// </summary>
		public LicenseChecker (Context context, Policy policy, string encodedPublicKey)
		{
			this.context = context;
			this.policy = policy;
			publicKey = encodedPublicKey;
		}

		/// <summary>
		/// Unlike the library, which first answers allow(Policy.LICENSED) without asking the server
		/// when the policy already allows access, this stub asks the licensing service on every
		/// call.
		/// </summary>
		public void checkAccess (LicenseCheckerCallback callback)
		{
			int nonce = RandomNumberGenerator.GetInt32 (int.MaxValue);
			string packageName = context.PackageName;
			lock (this)
				service ??= LicensingService.Bind ();
			service.checkLicense (nonce, packageName, new Listener (this, callback, nonce, packageName));
		}

		public void onDestroy ()
		{
			lock (this)
				service = null;
		}

		sealed class Listener : ILicenseResultListener
		{
			readonly LicenseChecker checker;
			readonly LicenseCheckerCallback callback;
			readonly int nonce;
			readonly string packageName;

			public Listener (LicenseChecker checker, LicenseCheckerCallback callback, int nonce, string packageName)
			{
				this.checker = checker;
				this.callback = callback;
				this.nonce = nonce;
				this.packageName = packageName;
			}

			public void verifyLicense (int responseCode, string signedData, string signature)
			{
				lock (checker)
					if (checker.service == null)
						return;
				ResponseData data = null;
				try {
					data = signedData == null ? null : ResponseData.parse (signedData);
				} catch (Exception) {
				}
				int code;
				if (responseCode == LicensingService.LICENSED || responseCode == LicensingService.LICENSED_OLD_KEY)
					code = data != null && data.nonce == nonce && data.packageName == packageName && Signed (checker.publicKey, signedData, signature)
						? Policy.LICENSED : Policy.NOT_LICENSED;
				else
					code = responseCode == LicensingService.NOT_LICENSED ? Policy.NOT_LICENSED : Policy.RETRY;
				checker.policy.processServerResponse (code, data);
				if (checker.policy.allowAccess ())
					callback.allow (code);
				else
					callback.dontAllow (code);
			}
		}

		static bool Signed (string publicKey, string signedData, string signature)
		{
			try {
				using var rsa = RSA.Create ();
				rsa.ImportSubjectPublicKeyInfo (Convert.FromBase64String (publicKey), out _);
				return rsa.VerifyData (Encoding.UTF8.GetBytes (signedData), Convert.FromBase64String (signature), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
			} catch (Exception) {
				return false;
			}
		}
	}
}
