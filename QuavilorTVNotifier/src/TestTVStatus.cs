/*
 * Declares a Power remote option and the possible outcomes of testing TVs.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


namespace QuavilorTVNotifier
{
	public enum TVRemoteOption
	{
		Power
	}

	public enum TestTVStatus {
		Success, OneOrMoreFail,
		NoneSelected, ServiceNotRunning
	}
}
