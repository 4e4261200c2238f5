// Stand-in for Xamarin.Android's Mono.Android: java.security.cert's certificates, their factory and
// CertificateException, named by the UPnP binding's trust manager, and java.security.SecureRandom.
using System.IO;
using Android.Runtime;

namespace Java.Security
{
	[Register ("java/security/SecureRandom", DoNotGenerateAcw = true)]
	public class SecureRandom : Java.Lang.Object
	{
	}
}

namespace Java.Security.Cert
{
	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	public abstract class Certificate : Java.Lang.Object
	{
		/// <summary>The certificate in its DER encoding.</summary>
		public abstract byte [] GetEncoded ();
	}

	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract class X509Certificate : Certificate
	{
	}

	/// <summary>Makes X.509 certificates from their DER encoding.</summary>
	[Register ("java/security/cert/CertificateFactory", DoNotGenerateAcw = true)]
	public class CertificateFactory : Java.Lang.Object
	{
		CertificateFactory () { }

		public static CertificateFactory GetInstance (string type)
		{
			// The type must match exactly here, while Java's provider lookup ignores case.
			if (type != "X.509")
				throw new CertificateException (type + " not found");
			return new CertificateFactory ();
		}

		public Certificate GenerateCertificate (Stream inStream)
		{
			var der = new MemoryStream ();
			// The stub keeps the bytes of the whole stream as they were read, while Java reads one
			// certificate and its GetEncoded gives the DER form.
			inStream.CopyTo (der);
			try {
				System.Security.Cryptography.X509Certificates.X509CertificateLoader.LoadCertificate (der.ToArray ()).Dispose ();
			} catch (System.Security.Cryptography.CryptographicException e) {
				throw new CertificateException (e.Message);
			}
			return new Der (der.ToArray ());
		}

		sealed class Der : X509Certificate
		{
			readonly byte [] der;

			public Der (byte [] der) { this.der = der; }
			public override byte [] GetEncoded () => (byte []) der.Clone ();
		}
	}

	[Register ("java/security/cert/CertificateException", DoNotGenerateAcw = true)]
	public class CertificateException : Java.Lang.Exception
	{
		public CertificateException (string message) : base (message) { }
	}
}
