/*
 * Runs a portrait screen where the user signs in to Facebook through a separate web-view activity,
 * then posts a share message, deletes that post, shows profile info and friend counts, and turns
 * Facebook notifications on or off. The sign-in result comes back through OnActivityResult, which
 * builds the FacebookClient and a MyFacebook kept on the application object. OnResume replays that
 * stored result, so the client and profile are rebuilt whenever the screen comes back. The
 * notification checkbox is copied into the shared settings, which are saved on pause, and passed
 * to the bound notifier service once a binder is present.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Widget;
using Facebook;
using System.Collections.Generic;
using System.Dynamic;
using Java.Net;
using Android.Views;
using Newtonsoft.Json;
using System.Collections;

namespace QuavilorTVNotifier
{
	[Activity (Label = "Facebook", ScreenOrientation = ScreenOrientation.Portrait)]
	public class FBMainActivity : Activity, IMyActivity
	{
		private string AppId;
		private string ExtendedPermissions;
		/// <summary>
		/// Built in OnActivityResult whenever a non-empty token arrives; the Graph handlers use it
		/// only after checking app.myFacebook, which is set under the same condition.
		/// </summary>
		private FacebookClient fb;
		private string accessToken;
		/// <summary>
		/// Id returned by the last successful post; the delete handler needs it and clears it after
		/// a successful delete.
		/// </summary>
		private string lastMessageId;

		MyApplication app;
		CheckBox chkNotifyFBMessages;
		TVNotifierServiceConnection tvNotifierServiceConnection;
		TVNotifierServiceBinder binder;
		bool isBound;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Set our view from the "FBMain" layout resource
			SetContentView (Resource.Layout.FBMain);

			app = (MyApplication)Application;
			AppId = Resources.GetString (Resource.String.FBAppId);
			ExtendedPermissions = Resources.GetString (Resource.String.FBExtPermissions);

			TextView txtLogin = FindViewById<TextView> (Resource.Id.txtLogin);
			TextView txtPostToWall = FindViewById<TextView> (Resource.Id.txtPostToWall);
			Button btnDeleteMessage = FindViewById<Button> (Resource.Id.btnDeleteMessage);
			Button btnFbGraphApiSample = FindViewById<Button> (Resource.Id.btnFbGraphApiSample);
			Button btnFBQuerySample = FindViewById<Button> (Resource.Id.btnFBQuerySample);
			chkNotifyFBMessages = FindViewById<CheckBox> (Resource.Id.chkNotifyFBMessages);


			// Setup Events Listener
			txtLogin.Click += (object sender, EventArgs e) => {
				// Request code 0 is passed back to OnActivityResult and stored in MyFacebook, so
				// OnResume can replay it later.
				Intent intent = new Intent(this, typeof(FBWebViewAuthActivity));
				intent.PutExtra("AppId",this.AppId);
				intent.PutExtra("ExtendedPermissions",this.ExtendedPermissions);
				// The auth activity gets the current token and LoggedIn "true" when a session
				// exists, otherwise only LoggedIn "false".
				if(app.myFacebook==null)
					intent.PutExtra("LoggedIn","false");
				else
				{
					intent.PutExtra("AccessToken",app.myFacebook.AccessToken);
					intent.PutExtra("LoggedIn","true");
				}
				
				StartActivityForResult(intent, 0);
			};

			txtPostToWall.Click += HandlePostToWall;
			btnDeleteMessage.Click += HandleRemoveHiFromWall;
			btnFbGraphApiSample.Click += HandleGraphApiSample;
			btnFBQuerySample.Click += HandleFqlSample;

			chkNotifyFBMessages.Click += NotifyOptionClicked;


		}

		protected override void OnResume ()
		{
			base.OnResume ();

			if (app.myFacebook != null) {
				// Replays the saved login result, so fb, the user picture and the name are rebuilt
				// after the activity has been recreated. A matching token keeps the existing
				// MyFacebook.
				OnActivityResult (app.myFacebook.requestCode, app.myFacebook.resultCode, app.myFacebook.data);
			}

			TextView txtLogin = FindViewById<TextView> (Resource.Id.txtLogin);
			if (app.myFacebook != null) {
				txtLogin.Text = "Logout";
			} else {
				txtLogin.Text = "Login";
			}

			// Settings are created on first use and reloaded on every resume, before the checkbox
			// reads from them, so a later save keeps the other saved options.
			if (app.settings == null) {
				app.settings = new Settings ();
			}
			app.settings.Open (this);
			chkNotifyFBMessages.Checked = app.settings.NotifyFBMessage;

			// Binding runs on every resume and is paired with the unbind in OnPause.
			app.BindToService (this, out tvNotifierServiceConnection);
		}

		protected override void OnPause ()
		{
			base.OnPause ();

			// Settings are saved after unbinding, so a checkbox change made while resumed is kept.
			app.UnBindToService (ref isBound, tvNotifierServiceConnection);

			if (app.settings != null) {
				app.settings.Save (this);
			}

		}


		private void HandleGraphApiSample (object sender, EventArgs e)
		{
			if (app.myFacebook != null) {
				// The continuation may run off the UI thread, so the dialog is shown through
				// RunOnUiThread. A faulted task shows nothing.
				fb.GetTaskAsync ("me").ContinueWith (t => {

					if (!t.IsFaulted) {
						var result = (IDictionary<string, object>)t.Result;
						// Each profile field is cast to string and joined one per line under a
						// label.
						var userInfo = "Name: " + (string)result ["name"] + "\n"
							+ "First Name: " + (string)result ["first_name"] + "\n"
							+ "Last Name: " + (string)result ["last_name"] + "\n"
							+ "Profile Url: " + (string)result ["link"];

						RunOnUiThread (() => {
							Alert ("Your Info", userInfo, false, 
							       new Action<Result> ((Result res) => {
							}));
						});
					}
				});
			} else {
				Alert ("Not Logged In", "Please Log In First.", false, 
				       new Action<Result> ((Result res) => {
				}));
			}
		}
		
		private void HandleFqlSample (object sender, EventArgs e)
		{
			// The query lists friends of the signed-in user ordered by name; only the number of
			// returned rows is shown.
			string fqlQuery = string.Format (
				"SELECT uid,name,pic_square FROM user WHERE uid IN (SELECT uid2 FROM friend WHERE uid1={0}) ORDER BY name ASC",
			    "me()");
			

			if (app.myFacebook != null) {
				fb.GetTaskAsync ("fql", new { q = fqlQuery }).ContinueWith (t => {
					if (!t.IsFaulted) {
						var result = (IDictionary<string, object>)t.Result;
						var data = (IList<object>)result ["data"];
						// The friend count is the number of entries in the response's "data" list,
						// for example 3 rows give "You have 3 friend(s).".
						int friendCount = data.Count;

						RunOnUiThread (() => {
							Alert("Info", "You have "+friendCount+" friend(s).", false, 
							      new Action<Result> ((Result res) => {
							}));
						});
					}
				});
			} else {
				Alert ("Not Logged In", "Please Log In First", false, 
				       new Action<Result> ((Result res) => {
				}));
			}
		}
		
		
		private void HandlePostToWall(object sender, EventArgs e)
		{
			var msgSent = "Check out Quavilor DaldaZo on Google Play, an android app that sends notifications from phone to TV.";
			var link = "https://play.google.com/store/apps/details?id=com.aj.daldazo";

			if (app.myFacebook != null) {
				// The progress ring is dismissed on both the success and the failure path before
				// the result dialog appears.
				ProgressDialog progDialog = app.LaunchRingDialog(this, "Posting...");
				fb.PostTaskAsync ("me/feed", new { message = msgSent, link= link}).ContinueWith (t => {
					if (!t.IsFaulted) {
						var result = (IDictionary<string, object>)t.Result;
						// Stored so HandleRemoveHiFromWall can delete this post by its id.
						lastMessageId = (string) result["id"];
						RunOnUiThread(() => { 
							progDialog.Dismiss();
							Alert("Share",
							      "Successfully posted.",
							      false,
							      new Action<Result>((Result res) => {}));
						});
					}
					else {
						RunOnUiThread(() => {
							progDialog.Dismiss();
							Alert("Share","Posting failed. Please reconnect to Facebook.",false,
							      new Action<Result>((Result res) => {}));
						});
					}
				});

				
			} else {
				Alert ("Share", "Please Log In first.", false, 
				       new Action<Result> ((Result res) => {
				}));
			}
		}


		private void HandleRemoveHiFromWall(object sender, EventArgs e)
		{
			// Unlike the other handlers, this one also requires isLoggedIn, which MyFacebook sets
			// only when its token is non-empty.
			if (app.myFacebook != null && app.myFacebook.isLoggedIn) {

				if (String.IsNullOrEmpty(lastMessageId))
				{
					Alert("Error",
					      "Please Post \"Hi\" to your wall first",
					      false,
					      new Action<Result>((Result res) => {}));

					return;
				}

				// The delete uses the stored post id as the Graph path; a faulted delete leaves
				// the id so the user can try again.
				fb.DeleteTaskAsync (lastMessageId).ContinueWith (t => {
					if (!t.IsFaulted) {
												
						RunOnUiThread(() => {
							Alert("Success", "You have deleted \"Hi\" from you wall.", false,
							      new Action<Result>((Result res) => {}));
						});
						
						// Cleared after success, so a second delete press asks for a new post
						// first.
						lastMessageId = null;
					}
				});
			} else {
				Alert ("Not Logged In", "Please Log In First", false, 
				       new Action<Result> ((Result res) => {
				}));
			}
		}

		private void NotifyOptionClicked(Object sender, EventArgs e)
		{
			var view = sender as CheckBox;

			if (app.settings == null) {
				app.settings = new Settings ();
			}
			
			// Only the Facebook checkbox is handled; other sender ids change nothing.
			switch (view.Id) {
			case Resource.Id.chkNotifyFBMessages:

				// Without a binder the service is not told, but the setting below is still
				// recorded and applied later through OnActivityBound.
				if (binder != null) {
					if (view.Checked) {
						binder.GetTVNotifierService ().StartReceivers (CategoryType.Facebook, app.myFacebook);
					} else {
						binder.GetTVNotifierService ().StopReceivers (CategoryType.Facebook);
					}
				}

				app.settings.NotifyFBMessage = view.Checked;
				
				break;
			}
		}


		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);

			switch (resultCode) {
			case Result.Ok:
				ImageView userImage = FindViewById<ImageView> (Resource.Id.userImage);
				TextView txtUser = FindViewById<TextView> (Resource.Id.txtUser);
				accessToken = data.GetStringExtra ("AccessToken");
				string userId = data.GetStringExtra ("UserId");
				string ex = data.GetStringExtra ("Exception");

				// A null or empty token counts as logged out and clears the login state, the
				// checkbox and the profile view.
				if (accessToken == null || accessToken == "") {
					ResetFacebook ();
				} else {
					// An existing MyFacebook with the same token is kept, so the replay from
					// OnResume does not replace it; a new login replaces it.
					if (app.myFacebook == null || app.myFacebook.AccessToken != accessToken) {
						app.myFacebook = new MyFacebook (requestCode, resultCode, data);
					}
					
					fb = new FacebookClient (accessToken);
					
					// The profile is fetched off the UI thread, where network calls throw, and shown
					// on it.
					new System.Threading.Thread (() => {
						try {
							// Only FacebookOAuthException resets the login. Other failures leave the
							// profile as it is.
							var profileInfo = fb.Get ("me") as JsonObject;
							var loggedInUser = JsonConvert.DeserializeObject<FBLoggedInUser> (profileInfo.ToString ());

							// The base Graph URL can be overridden by the FACEBOOK_GRAPH_URL
							// environment variable; the picture is requested as a square for
							// userId with the token appended.
							string url = (Environment.GetEnvironmentVariable("FACEBOOK_GRAPH_URL") ?? "https://graph.facebook.com/") + userId + "/picture?type=" + "square" + "&access_token=" + accessToken;

							Bitmap imageInfo;
							// The stream is disposed after decoding, and the bitmap is handed to
							// the UI thread together with the name.
							using (var picture = new URL (url).OpenStream ())
								imageInfo = BitmapFactory.DecodeStream (picture);
							var userName = loggedInUser.name;

							RunOnUiThread (() => {
								userImage.SetImageBitmap (imageInfo);
								txtUser.Text = userName;
							});
						} catch (FacebookOAuthException) {
							RunOnUiThread (ResetFacebook);
						} catch (Exception) {
						}
					}).Start ();
				}
				break;
			// A cancelled sign-in leaves the current login and UI unchanged.
			case Result.Canceled:
				break;
			}
		}

		void Alert (string title, string message, bool CancelButton, Action<Result> callback)
		{
			var alert = new AlertDialog.Builder (this);
			alert.SetTitle (title);
			alert.SetIcon (Android.Resource.Drawable.IcDialogInfo);
			alert.SetMessage (message);
			// The OK button reports Result.Ok, and the optional Cancel button reports
			// Result.Canceled; a null callback simply closes the dialog.
			alert.SetPositiveButton ("OK", (sender, e) => {
				if (callback != null)
					callback (Result.Ok);
			});
			if (CancelButton) {
				alert.SetNegativeButton ("Cancel", (sender, e) => {
					if (callback != null)
						callback (Result.Canceled);
				});
			}
			
			alert.Show ();
		}

		/// <summary>
		/// Order matters. Clearing myFacebook and unchecking the box before calling NotifyOptionClicked
		/// makes the service stop its receivers and records NotifyFBMessage as false before the
		/// save.
		/// </summary>
		private void ResetFacebook ()
		{
			app.myFacebook = null;
			chkNotifyFBMessages.Checked=false;
			NotifyOptionClicked(chkNotifyFBMessages, null);
			if (app.settings != null) {
				app.settings.Save (this);
			}
			
			// Puts back the placeholder picture, the placeholder name and the Login label shown
			// when no one is signed in.
			ImageView userImage = FindViewById<ImageView> (Resource.Id.userImage);
			TextView txtUser = FindViewById<TextView> (Resource.Id.txtUser);
			userImage.SetImageResource (Resource.Drawable.FB);
			txtUser.Text = "Username";			
			FindViewById<TextView> (Resource.Id.txtLogin).Text = "Login";
		}

		#region IMyActivity
		/// <summary>
		/// The binder stored here lets NotifyOptionClicked start or stop receivers; until it is
		/// set, checkbox changes only update settings.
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
			return this.isBound;
		}

		public MyApplication GetMyApplication()
		{
			return this.app;
		}

		public TVNotifierServiceBinder GetTVNotifierServiceBinder()
		{
			return this.binder;
		}

		/// <summary>
		/// Once bound, the current checkbox state is pushed to the service by running the click
		/// handler again.
		/// </summary>
		public void OnActivityBound()
		{
			NotifyOptionClicked(chkNotifyFBMessages, null);
		}
		#endregion


	}

	/// <summary>
	/// Holds the sign-in result, so it can be replayed through OnActivityResult in OnResume, along
	/// with the token and user id read from it.
	/// </summary>
	public class MyFacebook
	{
		public int requestCode;
		public Result resultCode;
		/// <summary>
		/// Kept as received; OnActivityResult reads AccessToken and UserId from it again on replay.
		/// </summary>
		public Intent data;
		public bool isLoggedIn;

		string accessToken;
		string userId;

		public string AccessToken{
			get{return accessToken;}
		}

		public string UserId
		{
			get{return userId;}
		}

		public MyFacebook(int requestCode, Result resultCode, Intent data)
		{
			this.requestCode = requestCode;
			this.resultCode = resultCode;
			this.data = data;

			this.accessToken = data.GetStringExtra("AccessToken");
			this.userId = data.GetStringExtra("UserId");
			// Logged in means only that the returned token is non-null and non-empty.
			this.isLoggedIn = !String.IsNullOrEmpty(this.accessToken);
		}
	}

 }
