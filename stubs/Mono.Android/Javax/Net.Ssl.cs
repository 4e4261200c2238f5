// Stand-in for Xamarin.Android's Mono.Android: the javax.net.ssl types the UPnP binding names.
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLContext", DoNotGenerateAcw = true)]
	public class SSLContext : Java.Lang.Object
	{
	}

	[Register ("javax/net/ssl/X509TrustManager", "", "")]
	public interface IX509TrustManager : IJavaObject
	{
		void CheckClientTrusted (Java.Security.Cert.X509Certificate [] chain, string authType);
		void CheckServerTrusted (Java.Security.Cert.X509Certificate [] chain, string authType);
		Java.Security.Cert.X509Certificate [] GetAcceptedIssuers ();
	}
}
