// Example for the licensing binding: a ServerManagedPolicy fed server responses, then a
// licence check that the store's licensing service refuses.
using System;
using System.IO;
using System.Threading;
using Android.Content;
using Com.Google.Android.Vending.Licensing;

class ExampleContext : Context
{
	public override string PackageName => "example.licensing";
	public override Java.IO.File FilesDir => new Java.IO.File (Path.Combine (Path.GetTempPath (), "licensing-example", "files"));
}

class Callback : Java.Lang.Object, ILicenseCheckerCallback
{
	public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
	public void Allow (int reason) { Console.WriteLine ($"check: Allow({reason})"); Done.Set (); }
	public void DontAllow (int reason) { Console.WriteLine ($"check: DontAllow({reason})"); Done.Set (); }
	public void ApplicationError (int code) { Console.WriteLine ($"check: ApplicationError({code})"); Done.Set (); }
}

static class Program
{
	static void Main ()
	{
		var context = new ExampleContext ();
		var obfuscator = new AESObfuscator (new byte [] { 12, 34, 56, 78, 90, 11, 22, 33 }, context.PackageName, "example-device");
		var policy = new ServerManagedPolicy (context, obfuscator);
		// VT and GT are Unix times in milliseconds, so 3600000 is one hour.
		long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		void Feed (string name, int code, string extra)
		{
			policy.ProcessServerResponse (code, extra == null ? null : new ResponseData { Extra = extra });
			Console.WriteLine ($"{name,-28} allowAccess={policy.AllowAccess (),-5} validUntil={policy.ValidityTimestamp} retryUntil={policy.RetryUntil} retries={policy.RetryCount}/{policy.MaxRetries}");
		}

		// Valid for one hour, retries allowed for two hours, and at most 2 retries (GR).
		Feed ("LICENSED VT=+1h GT=+2h GR=2", ServerManagedPolicy.InterfaceConsts.Licensed, $"VT={now + 3600000}&GT={now + 7200000}&GR=2");
		// VT is one second in the past, so this LICENSED answer has already run out. No GT is
		// given.
		Feed ("LICENSED VT=-1s GR=2", ServerManagedPolicy.InterfaceConsts.Licensed, $"VT={now - 1000}&GR=2");
		// Three RETRY answers in a row. The retry count passes GR=2 on the third one.
		for (int i = 1; i <= 3; i++)
			Feed ("RETRY " + i, ServerManagedPolicy.InterfaceConsts.Retry, null);
		Feed ("NOT_LICENSED", ServerManagedPolicy.InterfaceConsts.NotLicensed, null);

		var sealedValue = obfuscator.Obfuscate ("561", "lastResponse");
		Console.WriteLine ($"obfuscated 561 -> {sealedValue} -> {obfuscator.Unobfuscate (sealedValue, "lastResponse")}");
		try {
			// Another salt and device id should not open the sealed value. The catch expects
			// ValidationException.
			new AESObfuscator (new byte [] { 1 }, "example.licensing", "other-device").Unobfuscate (sealedValue, "lastResponse");
		} catch (ValidationException e) {
			Console.WriteLine ("other key: ValidationException: " + e.Message);
		}

		var checker = new LicenseChecker (context, policy, "no key");
		var callback = new Callback ();
		checker.CheckAccess (callback);
		// Done is set by any of the three callbacks. After 10 s the example goes on without an
		// answer.
		callback.Done.Wait (10000);
		checker.OnDestroy ();
	}
}
