using Android.OS;
using Com.Google.Android.Vending.Licensing;
using QuavilorTVNotifierFull;

namespace QuavilorTVNotifier
{
	/// <summary>
	/// The licence check through the licensing binding; its answer reaches handler.
	/// </summary>
	public partial class MainActivity
	{
		// The store's public key and the salt of a published build are not part of this source.
		private const string PublicKey = "";
		private static readonly byte[] Salt = new byte[20];
		private LicenseChecker checker;

		partial void CheckLicense()
		{
			checker = new LicenseChecker(this, new ServerManagedPolicy(this, new AESObfuscator(Salt, PackageName, Build.Serial)), PublicKey);
			checker.CheckAccess(new MyLicenseCheckerCallback(this));
		}

		partial void EndLicenseCheck()
		{
			checker.OnDestroy();
		}
	}
}
