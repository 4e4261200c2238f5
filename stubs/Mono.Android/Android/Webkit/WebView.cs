// Stand-in for Xamarin.Android's Mono.Android: android.webkit.WebView and WebViewClient. LoadUrl
// fetches over HTTP, follows redirects itself and tells its client each address on the main looper.
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public class WebView : View
	{
		static readonly HttpClient http = new HttpClient (new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer () });
		WebViewClient client = new WebViewClient ();

		public WebView (Context context) : base (context) { }

		public string Url { get; private set; }

		internal string Page { get; private set; }

		public void SetWebViewClient (WebViewClient client) => this.client = client;

		/// <summary>Each address loaded is reported as started; a redirect target is offered to ShouldOverrideUrlLoading first.</summary>
		public void LoadUrl (string url)
		{
			var looper = Context.Process.Looper;
			Task.Run (async () => {
				try {
					for (int hops = 0; hops < 20; hops++) {
						var at = url;
						looper.Post (() => { Url = at; client.OnPageStarted (this, at, null); });
						var response = await http.GetAsync (url);
						var next = response.Headers.Location;
						if ((int) response.StatusCode / 100 == 3 && next != null) {
							url = new Uri (new Uri (url), next).ToString ();
							var target = url;
							if (looper.Invoke (() => client.ShouldOverrideUrlLoading (this, target)))
								return;
							continue;
						}
						var page = await response.Content.ReadAsStringAsync ();
						looper.Post (() => { Page = page; client.OnPageFinished (this, at); });
						return;
					}
				} catch (HttpRequestException e) {
					// Every HttpRequestException is reported with code -2, which Android defines
					// as ERROR_HOST_LOOKUP, unlike Android's WebView, which gives other codes for
					// failures such as timeouts or refused connections.
					looper.Post (() => client.OnReceivedError (this, -2, e.Message, url));
				}
			});
		}
	}

	public class WebViewClient : Java.Lang.Object
	{
		public virtual bool ShouldOverrideUrlLoading (WebView view, string url) => false;

		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon) { }

		public virtual void OnPageFinished (WebView view, string url) { }

		public virtual void OnReceivedError (WebView view, int errorCode, string description, string failingUrl) { }
	}
}
