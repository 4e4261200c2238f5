// Stand-in for the licensing library's com.google.android.vending.licensing Obfuscator,
// ValidationException and AESObfuscator: AES-256 (CBC, random IV) with a key derived by PBKDF2 from
// the package name and device id under the app's salt. The preference key is sealed in with the
// value, so a value read under another key, or with another obfuscator, fails validation.
using System;
using System.Security.Cryptography;
using System.Text;

namespace com.google.android.vending.licensing
{
	public interface Obfuscator
	{
		string obfuscate (string original, string key);
		string unobfuscate (string obfuscated, string key);
	}

	public class ValidationException : Exception
	{
		public ValidationException (string message) : base (message) { }
	}

	public class AESObfuscator : Obfuscator
	{
		readonly byte [] aesKey;

		public AESObfuscator (byte [] salt, string applicationId, string deviceId)
		{
			aesKey = Rfc2898DeriveBytes.Pbkdf2 (applicationId + deviceId, salt ?? new byte [0], 1000, HashAlgorithmName.SHA256, 32);
		}

		public string obfuscate (string original, string key)
		{
			if (original == null)
				return null;
			using var aes = Aes.Create ();
			aes.Key = aesKey;
			var sealedText = aes.EncryptCbc (Encoding.UTF8.GetBytes (key + "|" + original), aes.IV);
			var result = new byte [aes.IV.Length + sealedText.Length];
			aes.IV.CopyTo (result, 0);
			sealedText.CopyTo (result, aes.IV.Length);
			return Convert.ToBase64String (result);
		}

		public string unobfuscate (string obfuscated, string key)
		{
			if (obfuscated == null)
				return null;
			string text;
			try {
				var data = Convert.FromBase64String (obfuscated);
				using var aes = Aes.Create ();
				aes.Key = aesKey;
				text = Encoding.UTF8.GetString (aes.DecryptCbc (data.AsSpan (16), data.AsSpan (0, 16)));
			} catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException) {
				throw new ValidationException ("Invalid data or key: " + e.Message);
			}
			if (!text.StartsWith (key + "|", StringComparison.Ordinal))
				throw new ValidationException ("Value was not stored under key " + key + " with this obfuscator");
			return text.Substring (key.Length + 1);
		}
	}
}
