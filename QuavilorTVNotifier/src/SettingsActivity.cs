/*
 * A settings screen that ties four checkboxes, plus a Gmail dialog, to the persisted Settings held
 * by MyApplication and to the bound TVNotifierService's receivers. OnResume binds through
 * MyApplication, reloads the settings and replays each checkbox through NotifyOptionClicked;
 * OnPause unbinds and saves. TVNotifierServiceConnection delivers the binder through the
 * IMyActivity setters, and until it arrives NotifyOptionClicked only records the choice. Other
 * text items open accessibility settings, an about dialog, help, the feedback page and the
 * Facebook screen.
 */
using System;

using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Graphics;
using Android.Net;
using DaldaZo;

namespace QuavilorTVNotifier
{
	[Activity(Label = "Settings", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class SettingsActivity : Activity, IMyActivity, View.IOnTouchListener
	{			
		/// <summary>
		/// Filled by MyApplication.BindToService in OnResume and handed back to UnBindToService in
		/// OnPause.
		/// </summary>
		private TVNotifierServiceConnection tvNotifierServiceConnection;
		private MyApplication app;
		
		/// <summary>
		/// Set through SetTVNotifierServiceBinder and SetIsBound when the service connects or
		/// disconnects; binder is null while unbound, and every receiver call checks it first.
		/// </summary>
		private TVNotifierServiceBinder binder;
		private bool isBound;

		private CheckBox chkNotifyCall, chkNotifySMS, chkNotifyReminder, chkNotifyBatteryLevel;

		/// <summary>
		/// Built by the Gmail dialog's OK button before the account is checked; NotifyOptionClicked
		/// passes it to StartReceivers when the Gmail option is ticked.
		/// </summary>
		private GmailRequest gRequest;

		#region Public Methods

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

		public void OnActivityBound()
		{
			//do nothing. no use here.
		}

		#endregion

		#region Private Methods
		
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.settings);

			// Get the global variables in Application context
			app = (MyApplication)Application;

			// The real value arrives later from the service connection, after OnResume has started
			// binding.
			isBound = false;

			chkNotifyCall = FindViewById<CheckBox>(Resource.Id.chkNotifyCall);
			chkNotifySMS = FindViewById<CheckBox>(Resource.Id.chkNotifySMS);
			chkNotifyReminder = FindViewById<CheckBox>(Resource.Id.chkNotifyReminder);
			chkNotifyBatteryLevel = FindViewById<CheckBox>(Resource.Id.chkNotifyBatteryLevel);

			// All four boxes share one handler, which tells them apart by view Id.
			chkNotifyCall.Click += new EventHandler(NotifyOptionClicked);
			chkNotifySMS.Click += new EventHandler(NotifyOptionClicked);
			chkNotifyReminder.Click += new EventHandler(NotifyOptionClicked);
			chkNotifyBatteryLevel.Click += new EventHandler(NotifyOptionClicked);

			// Hiding the box leaves its Checked state alone, and OnResume still loads that state
			// from settings and replays it.
			if (Build.VERSION.SdkInt < BuildVersionCodes.IceCreamSandwich)
			{
				//Calendar is supported >= ICS only
				chkNotifyReminder.Visibility = ViewStates.Gone;
			}

			#region events

			//Accessibility Settings
			TextView txtvAccessibility = FindViewById<TextView>(Resource.Id.txtvAccessibility);
			txtvAccessibility.Click += new EventHandler(
				delegate(object sender, EventArgs e)
				{
					Intent i = new Intent(Android.Provider.Settings.ActionAccessibilitySettings);
					StartActivity(i);
				}
			);

			//About-Android version, Package Name
			TextView txtvAbout = FindViewById<TextView>(Resource.Id.txtvAbout);
			txtvAbout.Click += new EventHandler
			(
				delegate(object sender, EventArgs e) 
				{
					string strVersion = PackageManager.GetPackageInfo(PackageName, 0).VersionName;
					int iDevYear = 2013, iCurrYear = DateTime.Now.Year;
					string str = iDevYear.ToString();
					if (iDevYear < iCurrYear)
						str += "-" + iCurrYear;
					// The extra developer-mode line is chosen by the string resource's text,
					// compared exactly with "true".
					string sMessage = (GetString(Resource.String.conf_devmode_enabled) == "true")
						? "Version " + strVersion + "\r\nDeveloped by Jane Example\r\n" + str + "\r\n!! Developer Mode !!"
						: "Version " + strVersion + "\r\nDeveloped by Jane Example\r\n" + str;					
					AlertDialog dialog = new AlertDialog.Builder(this).Create();
					dialog.SetTitle(Resource.String.app_name);
					dialog.SetIcon(Resource.Drawable.ic_ststvn);
					dialog.SetMessage(sMessage);
					dialog.SetButton("OK", delegate(object u, DialogClickEventArgs ev) 
					{
						dialog.Dismiss();			
					});
					dialog.Show();
				}
			);

			//Help
			TextView txtvHelp = FindViewById<TextView>(Resource.Id.txtvHelp);
			txtvHelp.Click += new EventHandler
			(
				delegate(object sender, EventArgs e) 
				{
					var helpActivity = new Intent(this, typeof(HelpActivity));
					StartActivity(helpActivity);
				}
			);

			//Send Feedback
			TextView txtvFB = FindViewById<TextView>(Resource.Id.txtvFeedback);
			txtvFB.Click += new EventHandler
			(
				delegate(object sender, EventArgs e) 
				{
					// The feedback address comes from string resources and opens in whichever app
					// handles ActionView for that URI.
					var url = GetString(Resource.String.conf_website);
					var uri = Android.Net.Uri.Parse(url);
					Intent i = new Intent(Android.Content.Intent.ActionView, uri);
					StartActivity(i);
				}
			);

			//Facebook app configuration
			TextView txtvFacebook = FindViewById<TextView>(Resource.Id.txtvFacebook);
			txtvFacebook.Click += new EventHandler
			(
				delegate(object sender, EventArgs e) 
				{
					var fbMainActivity = new Intent(this, typeof(FBMainActivity));
					StartActivity(fbMainActivity);
				}
			);

			//Gmail app configuration
			TextView txtvGmail = FindViewById<TextView>(Resource.Id.txtvGmail);
			txtvGmail.Click += new EventHandler
			(
				delegate(object sender, EventArgs e) 
				{
					// The dialog is inflated fresh on each click and filled from stored settings,
					// so typed values reach settings only through OK or Clear.
					LayoutInflater layoutInflater = LayoutInflater.From(this);
					View vw = layoutInflater.Inflate(Resource.Layout.gmail_config, null);
 
					AlertDialog dialog = new AlertDialog.Builder(this).Create();
					dialog.SetView(vw);

					EditText txtvGmailUsername = (EditText)vw.FindViewById(Resource.Id.txtvGmailUsername);
					EditText txtvGmailPassword = (EditText)vw.FindViewById(Resource.Id.txtvGmailPassword);
					CheckBox chkNotifyGmail = (CheckBox)vw.FindViewById(Resource.Id.chkNotifyGmail);

					txtvGmailUsername.Text = app.settings.GmailUser;
					txtvGmailPassword.Text = app.settings.GmailPass;
					chkNotifyGmail.Checked = app.settings.NotifyGmailMessage;					

					dialog.SetCancelable(false);
					// OK: if either field is empty, both stored credentials are cleared and the
					// Gmail receiver is stopped. Otherwise IsValidAccount is called, and on
					// failure a toast shows its message and nothing is stored. On success the
					// credentials are stored and the dialog checkbox is applied through
					// NotifyOptionClicked, which starts or stops the Gmail receiver.
					dialog.SetButton2("OK", delegate(object sender_,DialogClickEventArgs e_) 
					{
						// An empty user or password clears both stored values and unticks the
						// option, without validating.
						if (txtvGmailUsername.Text == "" || txtvGmailPassword.Text == "")
						{ //user wants to clear the credentials or never was provided
							app.settings.GmailUser = app.settings.GmailPass = "";
							chkNotifyGmail.Checked = false;
							NotifyOptionClicked(chkNotifyGmail, null); //stop the receiver
							return;
						}

						// gRequest is replaced before validation, so after a failed check it holds
						// the rejected account.
						gRequest = new GmailRequest(txtvGmailUsername.Text, txtvGmailPassword.Text);
						string sMessage = "";
						if (!gRequest.IsValidAccount(out sMessage))
						{
							Toast.MakeText(this, sMessage, ToastLength.Short).Show();
							return;
						}
						app.settings.GmailUser = txtvGmailUsername.Text;
						app.settings.GmailPass = txtvGmailPassword.Text;
						NotifyOptionClicked(chkNotifyGmail, null); //start gmail receiver						
						dialog.Dismiss();		
					});
					// Cancel leaves both the stored settings and the running receiver unchanged.
					dialog.SetButton("Cancel", delegate(object sender_, DialogClickEventArgs evt) 
					{
						dialog.Dismiss();			
					});
					// Clear wipes the fields and the stored credentials and stops the Gmail
					// receiver, the same outcome as OK with an empty field.
					dialog.SetButton3("Clear", delegate(object o_, DialogClickEventArgs eo_) 
					{
						txtvGmailUsername.Text = txtvGmailPassword.Text = "";
						app.settings.GmailUser = app.settings.GmailPass = "";
						chkNotifyGmail.Checked = false;
						NotifyOptionClicked(chkNotifyGmail, null); //stop the receiver						
					});
					dialog.Show();
				}
			);

			#endregion
		}

		protected override void OnResume()
		{
			base.OnResume();

			// If the connection has not yet delivered a binder when the replays below run, they
			// update settings only.
			app.BindToService(this, out tvNotifierServiceConnection);

			// Settings are created on first use and reloaded on every resume, so the boxes show
			// stored values rather than their last on-screen state.
			if (app.settings == null)
				app.settings = new Settings();
			app.settings.Open(this);

			chkNotifyCall.Checked = app.settings.NotifyCall;
			// Replaying a box through the click handler stores its value and, when bound, starts
			// or stops the matching receiver; a repeated start is ignored by the service for a
			// category already running.
			this.NotifyOptionClicked(chkNotifyCall, null);

			chkNotifySMS.Checked = app.settings.NotifySMS;
			this.NotifyOptionClicked(chkNotifySMS, null);

			chkNotifyReminder.Checked = app.settings.NotifyReminder;
			this.NotifyOptionClicked(chkNotifyReminder, null);

			chkNotifyBatteryLevel.Checked = app.settings.NotifyBatteryLevel;
			this.NotifyOptionClicked(chkNotifyBatteryLevel, null);

			ImageView imgv3rdPartyApps = (ImageView)FindViewById(Resource.Id.imgv3rdParty);
			// Gmail is not replayed here; only the status icon is set from the stored flag.
			if (app.settings.NotifyGmailMessage)
				imgv3rdPartyApps.SetImageResource(Resource.Drawable.ic_check);
			else
				imgv3rdPartyApps.SetImageResource(Resource.Drawable.ic_minus);
		}

		protected override void OnPause()
		{
			base.OnPause();
			// isBound is passed by reference so UnBindToService can update this activity's flag;
			// settings are saved after unbinding.
			app.UnBindToService(ref isBound, tvNotifierServiceConnection);			
			//save settings
			app.settings.Save(this);
		}

		/// <summary>
		/// Handles the four screen checkboxes and the dialog's Gmail checkbox by Id. Each branch
		/// starts or stops its category's receiver only when a binder is set, and always copies
		/// Checked into the matching settings flag. The Gmail branch also refreshes the status icon
		/// and passes gRequest as the extra argument that StartReceivers reads. Ids that match no
		/// branch are ignored, and e is never read, so callers pass null.
		/// </summary>
		private void NotifyOptionClicked(object sender, EventArgs e)
		{
			CheckBox chk = sender as CheckBox;
			if (chk.Id == Resource.Id.chkNotifyCall)
			{
				if (binder != null)
				{
					if (chk.Checked)
						binder.GetTVNotifierService().StartReceivers(CategoryType.IncomingCall);
					else
						binder.GetTVNotifierService().StopReceivers(CategoryType.IncomingCall);
				}
				app.settings.NotifyCall = chk.Checked;
			}
			else if (chk.Id == Resource.Id.chkNotifySMS)
			{
				if (binder != null)
				{
					if (chk.Checked)
						binder.GetTVNotifierService().StartReceivers(CategoryType.SMS);
					else
						binder.GetTVNotifierService().StopReceivers(CategoryType.SMS);
				}
				app.settings.NotifySMS = chk.Checked;
			}
			else if (chk.Id == Resource.Id.chkNotifyReminder)
			{
				if (binder != null)
				{
					if (chk.Checked)
						binder.GetTVNotifierService().StartReceivers(CategoryType.ScheduleReminder);
					else
						binder.GetTVNotifierService().StopReceivers(CategoryType.ScheduleReminder);
				}
				app.settings.NotifyReminder = chk.Checked;
			}
			else if (chk.Id == Resource.Id.chkNotifyGmail)
			{
				ImageView imgv3rdParty = (ImageView)FindViewById(Resource.Id.imgv3rdParty);
				if (chk.Checked)
					imgv3rdParty.SetImageResource(Resource.Drawable.ic_check);
				else
					imgv3rdParty.SetImageResource(Resource.Drawable.ic_minus);

				if (binder != null)
				{
					if (chk.Checked)
						binder.GetTVNotifierService().StartReceivers(CategoryType.Gmail, new object[] { gRequest });
					else
						binder.GetTVNotifierService().StopReceivers(CategoryType.Gmail);
				}
				app.settings.NotifyGmailMessage = chk.Checked;
			}
			else if (chk.Id == Resource.Id.chkNotifyBatteryLevel)
			{
				if (binder != null)
				{
					if (chk.Checked)
						binder.GetTVNotifierService().StartReceivers(CategoryType.Battery);
					else
						binder.GetTVNotifierService().StopReceivers(CategoryType.Battery);
				}
				app.settings.NotifyBatteryLevel = chk.Checked;
			}			
		}

		public bool OnTouch(View v, MotionEvent e)
		{
			// The view's own touch handling runs first. Its result is returned only for actions
			// other than Down, Move and Up; those three colour the parent LinearLayout while
			// pressed, clear it on release and report the event as consumed.
			bool res = v.OnTouchEvent(e);
			TextView txtvPref = v as TextView;
			LinearLayout lyltvPref = txtvPref.Parent as LinearLayout;
			switch (e.Action)
			{
				case MotionEventActions.Down:
					lyltvPref.SetBackgroundColor(Color.ParseColor("#FFEEC53C"));
					break;
				case MotionEventActions.Move:
					lyltvPref.SetBackgroundColor(Color.ParseColor("#FFEEC53C"));
					break;
				case MotionEventActions.Up:
					lyltvPref.SetBackgroundColor(Color.Transparent);
					break;
				default:
					return res;
			}
			return true;
		}

		#endregion		
	}
}
