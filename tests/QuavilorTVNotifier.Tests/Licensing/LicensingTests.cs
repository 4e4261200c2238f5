/*
 * Runs the licensing policies and the license checker against a throwaway Context whose files
 * folder sits in a fresh temp directory, which Dispose deletes. The policies read the response
 * extras (VT, GT, GR and the FILE_ groups), and a second policy built on the same context with the
 * same key reads back the state the first one stored. State stored under one device id reads as
 * empty under another. Every timestamp is in Unix milliseconds, built as Now plus or minus
 * multiples of Hour.
 */
using System;
using System.IO;
using System.Threading;
using Android.Content;
using Com.Google.Android.Vending.Licensing;
using Xunit;

namespace QuavilorTVNotifier.Tests.Licensing
{
	public sealed class LicensingTests : IDisposable
	{
		/// <summary>
		/// These are the policy's own response codes, so each test feeds and compares the same
		/// values the policy uses.
		/// </summary>
		const int Licensed = ServerManagedPolicy.InterfaceConsts.Licensed;
		const int NotLicensed = ServerManagedPolicy.InterfaceConsts.NotLicensed;
		const int Retry = ServerManagedPolicy.InterfaceConsts.Retry;
		/// <summary>
		/// Hour is 3,600,000 ms, which matches the millisecond scale of Now and of the VT and GT
		/// extras.
		/// </summary>
		const long Hour = 3600 * 1000;
		static readonly byte [] Salt = { 46, 65, 30, 128, 103, 57, 74, 64, 51, 88, 95, 45, 77, 117, 36, 113, 11, 32, 64, 89 };

		/// <summary>
		/// xUnit builds a new class instance for each test, so each test gets its own context and
		/// its own data folder.
		/// </summary>
		readonly TestContext context = new TestContext ();

		sealed class TestContext : Context
		{
			/// <summary>
			/// The "N" format gives 32 hex digits with no hyphens, so each instance gets a separate
			/// folder name.
			/// </summary>
			public readonly string DataDir = Path.Combine (Path.GetTempPath (), "licensing-tests-" + Guid.NewGuid ().ToString ("N"));
			public override string PackageName => "quavilortvnotifier.tests";
			/// <summary>
			/// A new Java.IO.File is built on each read but always points under DataDir, so files
			/// kept there stay inside the folder Dispose deletes.
			/// </summary>
			public override Java.IO.File FilesDir => new Java.IO.File (Path.Combine (DataDir, "files"));
		}

		public void Dispose ()
		{
			// The check covers tests that never write anything, where the folder was never
			// created.
			if (Directory.Exists (context.DataDir))
				Directory.Delete (context.DataDir, true);
		}

		/// <summary>
		/// Each answer overwrites Answer and then sets Done, so a test waits on Done first and
		/// reads Answer afterwards.
		/// </summary>
		sealed class Callback : Java.Lang.Object, ILicenseCheckerCallback
		{
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
			public string Answer;
			public void Allow (int reason) { Answer = "Allow " + reason; Done.Set (); }
			public void DontAllow (int reason) { Answer = "DontAllow " + reason; Done.Set (); }
			public void ApplicationError (int code) { Answer = "ApplicationError " + code; Done.Set (); }
		}

		static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		/// <summary>
		/// Only Extra is set; a null extra stands for a response that carries no extras.
		/// </summary>
		static ResponseData Response (string extra) => new ResponseData { Extra = extra };

		/// <summary>
		/// With "device-2" the key differs, which is how StoredStateReadWithAnotherKeyIsLost
		/// produces unreadable state.
		/// </summary>
		AESObfuscator Obfuscator (string deviceId = "device-1") => new AESObfuscator (Salt, context.PackageName, deviceId);

		[Fact]
		public void ServerManagedPolicyFollowsTheServersExtrasKeptInPreferences ()
		{
			// vt is one hour ahead and gt two hours ahead, so access holds now and the reopened
			// policy must return both exactly.
			long vt = Now + Hour, gt = Now + 2 * Hour;
			var policy = new ServerManagedPolicy (context, Obfuscator ());
			policy.ProcessServerResponse (Licensed, Response ($"VT={vt}&GT={gt}&GR=5"));
			Assert.True (policy.AllowAccess ());

			var reopened = new ServerManagedPolicy (context, Obfuscator ());
			// RetryCount is 0 because a Licensed response was the last one processed.
			Assert.Equal ((vt, gt, 5L, 0L), (reopened.ValidityTimestamp, reopened.RetryUntil, reopened.MaxRetries, reopened.RetryCount));
			Assert.True (reopened.AllowAccess ());
			// A fresh policy still denies after this, which shows the NotLicensed result was
			// stored and not just kept in memory.
			reopened.ProcessServerResponse (NotLicensed, Response (null));
			Assert.False (new ServerManagedPolicy (context, Obfuscator ()).AllowAccess ());
		}

		[Fact]
		public void ApkExpansionPolicyKeepsTheExpansionFilesOfTheResponse ()
		{
			var policy = new APKExpansionPolicy (context, Obfuscator ());
			// The URLs are percent-encoded (%3A and %2F) and the asserts expect them decoded;
			// suffix 1 is read back through MainFileUrlIndex and suffix 2 through
			// PatchFileUrlIndex.
			policy.ProcessServerResponse (Licensed, Response ($"VT={Now + Hour}&FILE_URL1=http%3A%2F%2F127.0.0.1%2Fmain.obb&FILE_NAME1=main.1.obb&FILE_SIZE1=1024"
				+ "&FILE_URL2=http%3A%2F%2F127.0.0.1%2Fpatch.obb&FILE_NAME2=patch.1.obb&FILE_SIZE2=16"));
			Assert.True (policy.AllowAccess ());
			Assert.Equal (2, policy.ExpansionURLCount);
			Assert.Equal (("http://127.0.0.1/main.obb", "main.1.obb", 1024L),
				(policy.GetExpansionURL (APKExpansionPolicy.MainFileUrlIndex), policy.GetExpansionFileName (APKExpansionPolicy.MainFileUrlIndex), policy.GetExpansionFileSize (APKExpansionPolicy.MainFileUrlIndex)));
			Assert.Equal (("http://127.0.0.1/patch.obb", "patch.1.obb", 16L),
				(policy.GetExpansionURL (APKExpansionPolicy.PatchFileUrlIndex), policy.GetExpansionFileName (APKExpansionPolicy.PatchFileUrlIndex), policy.GetExpansionFileSize (APKExpansionPolicy.PatchFileUrlIndex)));

			// After the reset a new policy on the same context also denies, so the reset reaches
			// the stored state as well.
			policy.ResetPolicy ();
			Assert.Equal ((0, false), (policy.ExpansionURLCount, policy.AllowAccess ()));
			Assert.False (new APKExpansionPolicy (context, Obfuscator ()).AllowAccess ());
		}

		[Fact]
		public void LicenceCheckIsRefusedByTheStoresService ()
		{
			var policy = new ServerManagedPolicy (context, Obfuscator ());
			policy.ProcessServerResponse (Licensed, Response ($"VT={Now + Hour}&GT={Now + Hour}&GR=10"));
			// The policy was granted access first, so the final AllowAccess false shows that the
			// checker's refusal replaced that state.
			var checker = new LicenseChecker (context, policy, "not a key");
			var callback = new Callback ();

			checker.CheckAccess (callback);

			// Waits up to 10 seconds for any of the three callbacks.
			Assert.True (callback.Done.Wait (10000));
			Assert.Equal ("DontAllow " + NotLicensed, callback.Answer);
			Assert.False (policy.AllowAccess ());
			checker.OnDestroy ();
		}

		[Theory]
		[InlineData (-1, true)]
		[InlineData (1, false)]
		public void LicensedAllowsUntilTheValidityTimestamp (int hoursAgo, bool allowed)
		{
			var policy = new ServerManagedPolicy (context, Obfuscator ());
			// hoursAgo -1 gives VT = Now + Hour, so access is allowed; hoursAgo 1 gives Now -
			// Hour, so it is denied.
			policy.ProcessServerResponse (Licensed, Response ($"VT={Now - hoursAgo * Hour}"));
			Assert.Equal (allowed, policy.AllowAccess ());
		}

		[Theory]
		[InlineData ("GT=+1&GR=0", 5, true)]
		[InlineData ("GT=-1&GR=0", 1, false)]
		[InlineData ("GT=-1&GR=3", 3, true)]
		[InlineData ("GT=-1&GR=3", 4, false)]
		[InlineData ("VT=+1", 2, true)]
		public void RetryAllowsWithinTheGraceTimeOrTheMaximumRetries (string extras, int retries, bool allowed)
		{
			var policy = new ServerManagedPolicy (context, Obfuscator ());
			// "+1" and "-1" become Now plus one hour and Now minus one hour; for example
			// "GT=-1&GR=3" becomes a grace time already past, with 3 retries.
			extras = extras.Replace ("=+1", "=" + (Now + Hour)).Replace ("=-1", "=" + (Now - Hour));
			// VT is Now - 1 and has already passed, so only the retry extras can grant access:
			// with GT past and GR=3, three retries allow and four deny. The last case sends VT
			// twice, and access is expected.
			policy.ProcessServerResponse (Licensed, Response ("VT=" + (Now - 1) + "&" + extras));
			for (int i = 0; i < retries; i++)
				policy.ProcessServerResponse (Retry, null);
			// Each Retry response adds one to RetryCount, counted from the Licensed response.
			Assert.Equal ((long) retries, policy.RetryCount);
			Assert.Equal (allowed, policy.AllowAccess ());
		}

		[Fact]
		public void StoredStateReadWithAnotherKeyIsLost ()
		{
			new ServerManagedPolicy (context, Obfuscator ()).ProcessServerResponse (Licensed, Response ($"VT={Now + Hour}"));
			var other = new ServerManagedPolicy (context, Obfuscator ("device-2"));
			// The device-2 key cannot read what device-1 stored, so the values fall back to 0 and
			// access is denied.
			Assert.Equal ((0L, false), (other.ValidityTimestamp, other.AllowAccess ()));

			var sealedValue = Obfuscator ().Obfuscate ("42", "retryCount");
			Assert.Equal ("42", Obfuscator ().Unobfuscate (sealedValue, "retryCount"));
			// Reading a sealed value back needs both the same device id and the same key name;
			// changing either one throws ValidationException.
			Assert.Throws<ValidationException> (() => Obfuscator ("device-2").Unobfuscate (sealedValue, "retryCount"));
			Assert.Throws<ValidationException> (() => Obfuscator ().Unobfuscate (sealedValue, "maxRetries"));
		}
	}
}
