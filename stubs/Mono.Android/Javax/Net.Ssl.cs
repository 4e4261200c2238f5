// Stand-in for Xamarin.Android's Mono.Android: the javax.net.ssl types the UPnP binding names. An
// SSLContext keeps the trust managers it is initialised with; the TLS connections made with it
// check a server's certificates with them.
using Android.Runtime;

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/SSLContext", DoNotGenerateAcw = true)]
	public class SSLContext : Java.Lang.Object
	{
		SSLContext () { }

		public static SSLContext GetInstance (string protocol) => new SSLContext ();

		/// <summary>Trust managers null or empty: the system's trust applies.</summary>
		public void Init (IKeyManager [] km, ITrustManager [] tm, Java.Security.SecureRandom random)
		{
			TrustManagers = tm;
		}

		/// <summary>The trust managers given to Init (this stand-in's own member).</summary>
		public ITrustManager [] TrustManagers { get; private set; }
	}

	[Register ("javax/net/ssl/KeyManager", "", "")]
	public interface IKeyManager : IJavaObject
	{
	}

	[Register ("javax/net/ssl/TrustManager", "", "")]
	public interface ITrustManager : IJavaObject
	{
	}

	[Register ("javax/net/ssl/X509TrustManager", "", "")]
	public interface IX509TrustManager : ITrustManager
	{
		void CheckClientTrusted (Java.Security.Cert.X509Certificate [] chain, string authType);
		void CheckServerTrusted (Java.Security.Cert.X509Certificate [] chain, string authType);
		Java.Security.Cert.X509Certificate [] GetAcceptedIssuers ();
	}
}
