// Stand-in for Xamarin.Android's Mono.Android: java.security.cert.X509Certificate, named by the
// UPnP binding's trust manager.
using Android.Runtime;

namespace Java.Security.Cert
{
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract class X509Certificate : Java.Lang.Object
	{
	}
}
