// Stand-in for Xamarin.Android's Mono.Android: java.net.URL, fetching over HTTP.
using System.IO;
using System.Net.Http;

namespace Java.Net
{
	public class URL : Java.Lang.Object
	{
		static readonly HttpClient http = new HttpClient ();
		readonly string spec;

		public URL (string spec) { this.spec = spec; }

		/// <summary>openStream(): the body of a GET; a failed status throws.</summary>
		public Stream OpenStream ()
		{
			var response = http.GetAsync (spec).GetAwaiter ().GetResult ().EnsureSuccessStatusCode ();
			var body = new MemoryStream (response.Content.ReadAsByteArrayAsync ().GetAwaiter ().GetResult ());
			return body;
		}

		public override string ToString () => spec;
	}
}
