// Stand-in for the licensing library's com.google.android.vending.licensing.ServerManagedPolicy:
// keeps the last response, the validity timestamp (VT), retry-until time (GT), maximum retries (GR)
// of the last LICENSED response's extras and the count of RETRY responses since, in shared
// preferences written through the obfuscator. Times are milliseconds since 1970 (UTC).
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Content;

namespace com.google.android.vending.licensing
{
	public class ServerManagedPolicy : Policy
	{
		const long MILLIS_PER_MINUTE = 60 * 1000;

		readonly ISharedPreferences preferences;
		readonly Obfuscator obfuscator;
		int lastResponse;
		long validityTimestamp, retryUntil, maxRetries, retryCount;

		public ServerManagedPolicy (Context context, Obfuscator obfuscator)
			: this (context, obfuscator, "com.google.android.vending.licensing.ServerManagedPolicy")
		{
		}

		protected ServerManagedPolicy (Context context, Obfuscator obfuscator, string preferencesName)
		{
			preferences = context.GetSharedPreferences (preferencesName, FileCreationMode.Private);
			this.obfuscator = obfuscator;
			lastResponse = (int) Load ("lastResponse", Policy.NOT_LICENSED);
			validityTimestamp = Load ("validityTimestamp", 0);
			retryUntil = Load ("retryUntil", 0);
			maxRetries = Load ("maxRetries", 0);
			retryCount = Load ("retryCount", 0);
		}

		protected static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		/// <summary>A stored value, or the default when it is missing or fails the obfuscator's validation.</summary>
		long Load (string key, long defaultValue)
		{
			var stored = preferences.GetString (key, null);
			if (stored == null)
				return defaultValue;
			try {
				return long.Parse (obfuscator.unobfuscate (stored, key), CultureInfo.InvariantCulture);
			} catch (Exception e) when (e is ValidationException || e is FormatException) {
				return defaultValue;
			}
		}

		protected void Save ()
		{
			var editor = preferences.Edit ();
			foreach (var (key, value) in new [] { ("lastResponse", (long) lastResponse), ("validityTimestamp", validityTimestamp),
					("retryUntil", retryUntil), ("maxRetries", maxRetries), ("retryCount", retryCount) })
				editor.PutString (key, obfuscator.obfuscate (value.ToString (CultureInfo.InvariantCulture), key));
			editor.Commit ();
		}

		/// <summary>The response's extras, "NAME=value" pairs joined by '&amp;' (URL-encoded).</summary>
		protected static Dictionary<string, string> Extras (ResponseData rawData)
		{
			var extras = new Dictionary<string, string> ();
			foreach (var pair in (rawData?.extra ?? "").Split ('&', StringSplitOptions.RemoveEmptyEntries)) {
				int eq = pair.IndexOf ('=');
				if (eq > 0)
					extras [Uri.UnescapeDataString (pair.Substring (0, eq))] = Uri.UnescapeDataString (pair.Substring (eq + 1));
			}
			return extras;
		}

		protected static long Number (Dictionary<string, string> extras, string name, long defaultValue)
		{
			return extras.TryGetValue (name, out var s) && long.TryParse (s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var v) ? v : defaultValue;
		}

		public virtual void processServerResponse (int response, ResponseData rawData)
		{
			retryCount = response == Policy.RETRY ? retryCount + 1 : 0;
			if (response == Policy.LICENSED) {
				var extras = Extras (rawData);
				validityTimestamp = Number (extras, "VT", Now + MILLIS_PER_MINUTE);
				retryUntil = Number (extras, "GT", 0);
				maxRetries = Number (extras, "GR", 0);
			} else if (response == Policy.NOT_LICENSED) {
				validityTimestamp = retryUntil = maxRetries = 0;
			}
			lastResponse = response;
			Save ();
		}

		/// <summary>LICENSED: until the validity timestamp. RETRY (server not reached): while the licence
		/// is still valid, within the retry grace time, or within the maximum retries.</summary>
		public bool allowAccess ()
		{
			long now = Now;
			if (lastResponse == Policy.LICENSED)
				return now <= validityTimestamp;
			if (lastResponse == Policy.RETRY)
				return now <= validityTimestamp || now <= retryUntil || retryCount <= maxRetries;
			return false;
		}

		protected void Forget ()
		{
			lastResponse = Policy.NOT_LICENSED;
			validityTimestamp = retryUntil = maxRetries = retryCount = 0;
			Save ();
		}

		public long getValidityTimestamp () => validityTimestamp;
		public long getRetryUntil () => retryUntil;
		public long getMaxRetries () => maxRetries;
		public long getRetryCount () => retryCount;
	}
}
