// Stand-in for Xamarin.Android's Mono.Android: android.net.Uri.parse, the Uri a caller hands to the
// UPnP library's HTTP client, which reads it back as its string.
namespace Android.Net
{
	public abstract partial class Uri
	{
		public static Uri Parse (string uriString) => new StringUri (uriString);

		sealed class StringUri : Uri
		{
			readonly string text;

			public StringUri (string text) { this.text = text; }

			public override string ToString () => text;
		}
	}
}
