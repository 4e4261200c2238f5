using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Facebook;

namespace QuavilorTVNotifier
{
	/// <summary>
	/// Facebook web login. Given the AppId, ExtendedPermissions, LoggedIn ("true"/"false") and
	/// AccessToken extras, it opens the login page, or the logout page when logged in, and when the
	/// flow reaches the redirect address returns AccessToken and UserId as its result. An empty
	/// token means logged out.
	/// </summary>
	[Activity(Label = "Facebook Login")]
	public class FBWebViewAuthActivity : Activity
	{
		private const string RedirectUri = "https://www.facebook.com/connect/login_success.html";

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			WebView webView = new WebView(this);
			SetContentView(webView);
			webView.SetWebViewClient(new AuthWebViewClient(this));

			FacebookClient fb = new FacebookClient();
			Uri url = Intent.GetStringExtra("LoggedIn") == "true"
				? fb.GetLogoutUrl(new { next = RedirectUri, access_token = Intent.GetStringExtra("AccessToken") })
				: fb.GetLoginUrl(new { client_id = Intent.GetStringExtra("AppId"), redirect_uri = RedirectUri, response_type = "token", display = "touch", scope = Intent.GetStringExtra("ExtendedPermissions") });
			webView.LoadUrl(url.AbsoluteUri);
		}

		/// <summary>
		/// Asks for the user's id off the UI thread, where network calls throw, then finishes on it.
		/// </summary>
		private void Done(string url)
		{
			new System.Threading.Thread(() => Answer(url)).Start();
		}

		private void Answer(string url)
		{
			Intent result = new Intent();
			FacebookOAuthResult oauthResult;
			if (new FacebookClient().TryParseOAuthCallbackUrl(new Uri(url), out oauthResult) && oauthResult.IsSuccess)
			{
				result.PutExtra("AccessToken", oauthResult.AccessToken);
				try
				{
					var me = (IDictionary<string, object>)new FacebookClient(oauthResult.AccessToken).Get("me");
					result.PutExtra("UserId", Convert.ToString(me["id"]));
				}
				catch (Exception e)
				{
					result.PutExtra("Exception", e.Message);
				}
			}
			else
			{
				result.PutExtra("AccessToken", "");
				if (oauthResult != null)
					result.PutExtra("Exception", oauthResult.ErrorDescription);
			}
			RunOnUiThread(() => {
				SetResult(Result.Ok, result);
				Finish();
			});
		}

		/// <summary>
		/// Stops the web view at the redirect address, which is never loaded.
		/// </summary>
		private class AuthWebViewClient : WebViewClient
		{
			private readonly FBWebViewAuthActivity activity;

			public AuthWebViewClient(FBWebViewAuthActivity activity)
			{
				this.activity = activity;
			}

			public override bool ShouldOverrideUrlLoading(WebView view, string url)
			{
				if (!url.StartsWith(RedirectUri))
					return false;
				activity.Done(url);
				return true;
			}
		}
	}
}
