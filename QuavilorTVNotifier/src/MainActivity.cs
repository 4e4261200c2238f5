/*
 * Runs the launcher screen of the notifier. OnCreate records the TV list and settings file paths
 * on the shared MyApplication object, wires the buttons and starts a licence check whose answer
 * comes back through handler and sets licensed. The activity binds to the notifier service on
 * resume and unbinds on pause. Through the IMyActivity members, outside code stores the binder and
 * bound flag, and OnActivityBound then passes the chosen TVs and turns on the receivers that the
 * saved options select. Test buttons build a sample Category and send it through the bound service
 * on a worker thread.
 */
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.Google.Android.Vending.Licensing;
using DaldaZo;
using QuavilorTVNotifierFull;

namespace QuavilorTVNotifier
{
	/// <summary>
	/// Main screen: checks the licence, opens Select TVs, Settings and Facebook, starts and stops the
	/// notifier service (bound as IMyActivity) and sends the test notifications. Starting the service
	/// and the tests are kept for licensed users.
	/// </summary>
	[Activity(Label = "Quavilor TV Notifier", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait)]
	public class MainActivity : Activity, IMyActivity, Handler.ICallback
	{
		// The store's public key and the salt of a published build are not part of this source.
		private const string PublicKey = "";
		private static readonly byte[] Salt = new byte[20];

		/// <summary>
		/// Receives the licence answer from MyLicenseCheckerCallback as "licensed" = "True"/"False".
		/// </summary>
		public Handler handler;
		private MyApplication app;
		private LicenseChecker checker;
		private bool licensed;
		private TVNotifierServiceConnection tvNotifierServiceConnection;
		private TVNotifierServiceBinder binder;
		private bool isBound;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.Main);

			app = (MyApplication)Application;
			app.filePathTVs = FileOperation.GetFilePath(this);
			app.filePathSettings = Settings.GetFilePath(this);
			// The handler must exist before CheckAccess runs, because the licence callback is
			// given this activity and its answer arrives through handler; HandleMessage then runs
			// on the thread that created it.
			handler = new Handler(this);

			FindViewById<Button>(Resource.Id.btnListTVs).Click += delegate { StartActivity(new Intent(this, typeof(ListTVActivity))); };
			FindViewById<Button>(Resource.Id.btnNotifyOptions).Click += delegate { StartActivity(new Intent(this, typeof(SettingsActivity))); };
			FindViewById<Button>(Resource.Id.btnFacebook).Click += delegate { StartActivity(new Intent(this, typeof(FBMainActivity))); };
			// Start and the three tests go through Licensed(), so every click made before the
			// licence answer arrives counts as unlicensed; Stop and the navigation buttons are
			// never gated.
			FindViewById<Button>(Resource.Id.btnStart).Click += delegate { if (Licensed()) StartNotifier(); };
			FindViewById<Button>(Resource.Id.btnStop).Click += delegate { StopNotifier(); };
			FindViewById<Button>(Resource.Id.btnTestSMS).Click += delegate { if (Licensed()) TestSMS(); };
			FindViewById<Button>(Resource.Id.btnTestIncoming).Click += delegate { if (Licensed()) TestIncomingCall(); };
			FindViewById<Button>(Resource.Id.btnTestReminder).Click += delegate { if (Licensed()) TestReminder(); };

			// CheckAccess returns at once, and the result reaches HandleMessage later.
			checker = new LicenseChecker(this, new ServerManagedPolicy(this, new AESObfuscator(Salt, PackageName, Build.Serial)), PublicKey);
			checker.CheckAccess(new MyLicenseCheckerCallback(this));
		}

		protected override void OnResume()
		{
			base.OnResume();
			// Each resume replaces tvNotifierServiceConnection through the out parameter, and
			// OnPause unbinds that same object.
			app.BindToService(this, out tvNotifierServiceConnection);
		}

		protected override void OnPause()
		{
			base.OnPause();
			// Passing isBound by ref lets UnBindToService update the flag that StartNotifier
			// checks before it binds again.
			app.UnBindToService(ref isBound, tvNotifierServiceConnection);
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			// checker is always set in OnCreate, so this call has an object to release.
			checker.OnDestroy();
		}

		public bool HandleMessage(Message msg)
		{
			// A missing key gives null, and null is not equal to "True". Any answer other than
			// exactly "True" therefore counts as unlicensed; "true" in lower case, for example,
			// fails.
			licensed = msg.Data.GetString("licensed") == bool.TrueString;
			FindViewById<ImageView>(Resource.Id.imgStartService).SetImageResource(licensed ? Resource.Drawable.start : Resource.Drawable.start_disable);
			return true;
		}

		private bool Licensed()
		{
			// An unlicensed user gets BuyFullVersion, and the false result makes the caller skip
			// the action.
			if (!licensed)
				MyApplication.BuyFullVersion(this);
			return licensed;
		}

		private void StartNotifier()
		{
			// StartService keeps the service running after this activity unbinds. Binding follows
			// only when the activity is not already bound, so a second connection is not opened.
			StartService(new Intent(this, typeof(TVNotifierService)));
			if (!isBound)
				app.BindToService(this, out tvNotifierServiceConnection);
		}

		private void StopNotifier()
		{
			// Unbinding comes first, so this activity holds no binding when StopService is
			// requested.
			app.UnBindToService(ref isBound, tvNotifierServiceConnection);
			StopService(new Intent(this, typeof(TVNotifierService)));
		}

		private void TestSMS()
		{
			Test(new Category { catType = CategoryType.SMS, callerNum = "0123456789", callerName = "Test", body = "This is a test SMS." });
		}

		private void TestIncomingCall()
		{
			Test(new Category { catType = CategoryType.IncomingCall, callerNum = "0123456789", callerName = "Test Caller" });
		}

		private void TestReminder()
		{
			// TimeInMillis counts milliseconds since the epoch, so the zone passed in does not
			// change the value; the event ends 3600000 ms, one hour, later.
			long now = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default).TimeInMillis;
			CalendarEvent ev = new CalendarEvent { Title = "Test Reminder", Location = "Home", Description = "This is a test reminder.", StartMS = now, EndMS = now + 3600000 };
			Test(new Category { catType = CategoryType.ScheduleReminder, calEvent = ev });
		}

		/// <summary>
		/// Sends off the UI thread and reports the status as a toast.
		/// </summary>
		private void Test(Category category)
		{
			// binder is copied before the thread starts, so the worker uses the binder as it was
			// at click time. A null binder yields ServiceNotRunning without any call to the
			// service.
			TVNotifierServiceBinder b = binder;
			new Thread(() => {
				TestTVStatus status = b == null ? TestTVStatus.ServiceNotRunning : b.GetTVNotifierService().NotifyTV(category);
				// Toasts have to be shown on the UI thread, so the worker posts the toast back
				// with RunOnUiThread.
				RunOnUiThread(() => Toast.MakeText(this, Report(status), ToastLength.Short).Show());
			}).Start();
		}

		private static string Report(TestTVStatus status)
		{
			switch (status)
			{
				case TestTVStatus.Success: return "Test sent to the selected TVs.";
				case TestTVStatus.OneOrMoreFail: return "Could not reach one or more TVs.";
				case TestTVStatus.NoneSelected: return "No TV selected.";
				// default covers ServiceNotRunning and any other status value.
				default: return "Service is not running for this notification.";
			}
		}

		#region IMyActivity
		/// <summary>
		/// Code that holds this activity as IMyActivity stores and reads the binder and bound flag
		/// through these members; Test and OnActivityBound depend on binder having been set here.
		/// </summary>
		public void SetTVNotifierServiceBinder(TVNotifierServiceBinder binder)
		{
			this.binder = binder;
		}

		public void SetIsBound(bool isBound)
		{
			this.isBound = isBound;
		}

		public bool IsBound()
		{
			return isBound;
		}

		public MyApplication GetMyApplication()
		{
			return app;
		}

		public TVNotifierServiceBinder GetTVNotifierServiceBinder()
		{
			return binder;
		}

		/// <summary>
		/// Gives the service the picked TVs and starts the receivers the saved options turn on.
		/// </summary>
		public void OnActivityBound()
		{
			// binder must already be set, because a null binder throws here.
			TVNotifierService service = binder.GetTVNotifierService();
			service.SetSelectedTVs(app.tvList);
			// Settings are read from storage once and then cached on MyApplication for later
			// binds.
			if (app.settings == null)
			{
				app.settings = new Settings();
				app.settings.Open(this);
			}
			Settings s = app.settings;
			if (s.NotifyCall) service.StartReceivers(CategoryType.IncomingCall);
			if (s.NotifySMS) service.StartReceivers(CategoryType.SMS);
			if (s.NotifyReminder) service.StartReceivers(CategoryType.ScheduleReminder);
			if (s.NotifyBatteryLevel) service.StartReceivers(CategoryType.Battery);
			// Gmail needs a non-empty user name and Facebook a non-null app.myFacebook; each
			// option starts its receivers independently of the others.
			if (s.NotifyGmailMessage && !string.IsNullOrEmpty(s.GmailUser))
				service.StartReceivers(CategoryType.Gmail, new GmailRequest(s.GmailUser, s.GmailPass));
			if (s.NotifyFBMessage && app.myFacebook != null)
				service.StartReceivers(CategoryType.Facebook, app.myFacebook);
		}
		#endregion
	}
}
