// Stand-in for Xamarin.Android's Mono.Android: android.net.Uri's members the app calls, over the
// address text.
namespace Android.Net
{
	public abstract partial class Uri
	{
		public static Uri Parse (string uriString) => new StringUri (uriString);

		public static Uri WithAppendedPath (Uri baseUri, string pathSegment)
		{
			return Parse (baseUri.ToString ().TrimEnd ('/') + "/" + System.Uri.EscapeDataString (pathSegment));
		}

		sealed class StringUri : Uri
		{
			readonly string text;

			public StringUri (string text) { this.text = text; }

			public override string ToString () => text;
		}
	}
}
