/*
 * Tests the licensing binding: StrictPolicy allows access only while its last processed response
 * code is Licensed, and ResponseData reads and writes pipe-separated key=value text.
 */
using Com.Google.Android.Vending.Licensing;
using Xunit;

namespace QuavilorTVNotifier.Tests.Bindings
{
	public class LicensingTests
	{
		/// <summary>
		/// Codes come from the binding's constants, so the tests follow whatever values it defines.
		/// </summary>
		const int Licensed = StrictPolicy.InterfaceConsts.Licensed;
		const int NotLicensed = StrictPolicy.InterfaceConsts.NotLicensed;
		const int Retry = StrictPolicy.InterfaceConsts.Retry;

		[Fact]
		public void L1_StrictPolicyAllowsOnlyAfterALicensedResponse ()
		{
			var policy = new StrictPolicy ();
			// Access is denied before any response is processed.
			Assert.False (policy.AllowAccess ());
			policy.ProcessServerResponse (Licensed, new ResponseData ());
			Assert.True (policy.AllowAccess ());
		}

		[Theory]
		[InlineData (NotLicensed, false)]
		[InlineData (Retry, false)]
		public void StrictPolicy_FollowsTheLastResponseCode (int code, bool allowed)
		{
			IPolicy policy = new StrictPolicy ();
			// Licensed comes first, then the case's code; the result depends on the last one, and
			// null response data is accepted.
			policy.ProcessServerResponse (Licensed, null);
			policy.ProcessServerResponse (code, null);
			Assert.Equal (allowed, policy.AllowAccess ());
		}

		[Fact]
		public void L4_ResponseDataCarriesTheResponseFields ()
		{
			var text = "responseCode=1|nonce=7|packageName=a.b|versionCode=3|userId=u1|timestamp=1700000000000|extra=VT=1&GT=2";
			var data = ResponseData.Parse (text);
			Assert.Equal (1, data.ResponseCode);
			Assert.Equal (7, data.Nonce);
			Assert.Equal ("a.b", data.PackageName);
			Assert.Equal ("3", data.VersionCode);
			Assert.Equal ("u1", data.UserId);
			Assert.Equal (1700000000000L, data.Timestamp);
			Assert.Equal ("VT=1&GT=2", data.Extra);
			// Printing gives back exactly the parsed text.
			Assert.Equal (text, data.ToString ());

			var made = new ResponseData { Nonce = 9, PackageName = "p" };
			// An unset responseCode and timestamp print as 0, while other unset fields are left
			// out.
			Assert.Equal ("responseCode=0|nonce=9|packageName=p|timestamp=0", made.ToString ());
		}

		[Theory]
		[InlineData ("responseCode")]
		[InlineData ("nonce=x")]
		[InlineData ("colour=red")]
		public void ResponseData_RefusesBadText (string text)
		{
			// A key without a value, a non-numeric nonce and an unknown key all throw.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => ResponseData.Parse (text));
		}
	}
}
