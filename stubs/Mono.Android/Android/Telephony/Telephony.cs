// Stand-in for Xamarin.Android's Mono.Android: android.telephony TelephonyManager, PhoneStateListener
// and SmsMessage (decoding real SMS-DELIVER PDUs: GSM 7-bit, 8-bit and UCS-2, with or without a
// user data header).
using System;
using System.Linq;
using System.Text;
using Android.App;

namespace Android.Telephony
{
	public enum CallState
	{
		Idle = 0,
		Ringing = 1,
		Offhook = 2,
	}

	[Flags]
	public enum PhoneStateListenerFlags
	{
		None = 0,
		CallState = 32,
	}

	public class PhoneStateListener : Java.Lang.Object
	{
		public PhoneStateListener () { }

		public virtual void OnCallStateChanged (CallState state, string incomingNumber) { }
	}

	public class TelephonyManager : Java.Lang.Object
	{
		readonly ActivityThread process;

		internal TelephonyManager (ActivityThread process) { this.process = process; }

		public string Line1Number => PhoneSystem.Line1Number;

		public CallState CallState => PhoneSystem.CallState;

		/// <summary>Listening to the call state reports the current state at once, then each change.</summary>
		public void Listen (PhoneStateListener listener, PhoneStateListenerFlags events)
		{
			lock (process.PhoneListeners) {
				process.PhoneListeners.Remove (listener);
				if ((events & PhoneStateListenerFlags.CallState) == 0)
					return;
				process.PhoneListeners.Add (listener);
			}
			CallState state = PhoneSystem.CallState;
			string number = PhoneSystem.IncomingNumber;
			process.Looper.Post (() => listener.OnCallStateChanged (state, number));
		}
	}

	public sealed class SmsMessage : Java.Lang.Object
	{
		SmsMessage () { }

		public string OriginatingAddress { get; private set; }

		public string MessageBody { get; private set; }

		/// <summary>Reads an SMS-DELIVER PDU that starts with the service centre address.</summary>
		public static SmsMessage CreateFromPdu (byte[] pdu)
		{
			int i = 1 + pdu [0];
			int first = pdu [i++];
			int digits = pdu [i++], toa = pdu [i++];
			var address = Address (pdu, i, digits, toa);
			i += (digits + 1) / 2;
			int dcs = pdu [i + 1];
			i += 2 + 7;
			int udl = pdu [i++];
			bool header = (first & 0x40) != 0;
			int udhl = header ? pdu [i] + 1 : 0;
			string body;
			if ((dcs & 0x0C) == 0x08)
				body = Encoding.BigEndianUnicode.GetString (pdu, i + udhl, udl - udhl);
			else if ((dcs & 0x0C) == 0x04)
				body = Encoding.Latin1.GetString (pdu, i + udhl, udl - udhl);
			else
				body = Gsm7 (pdu, i, udl, udhl);
			return new SmsMessage { OriginatingAddress = address, MessageBody = body };
		}

		static string Address (byte[] pdu, int at, int digits, int toa)
		{
			if ((toa & 0x70) == 0x50)
				return Gsm7 (pdu, at, digits * 4 / 7, 0);
			var s = new StringBuilder ((toa & 0x70) == 0x10 ? "+" : "");
			for (int d = 0; d < digits; d++) {
				int b = pdu [at + d / 2];
				s.Append ("0123456789*#abc" [(d % 2 == 0 ? b : b >> 4) & 0x0F]);
			}
			return s.ToString ();
		}

		internal const string Alphabet = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\u001bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";

		/// <summary>count septets packed from 'at'; the first ones that a header takes (skip bytes, padded to septets) are left out.</summary>
		static string Gsm7 (byte[] pdu, int at, int count, int skipBytes)
		{
			var s = new StringBuilder ();
			int from = (skipBytes * 8 + 6) / 7;
			for (int n = from; n < count; n++) {
				int bit = n * 7, b = at + bit / 8, shift = bit % 8;
				int v = (pdu [b] >> shift) | (b + 1 < pdu.Length ? pdu [b + 1] << (8 - shift) : 0);
				s.Append (Alphabet [v & 0x7F]);
			}
			return s.ToString ();
		}
	}
}
