// Stand-in for the phone's radio: encodes an incoming text as the SMS-DELIVER PDUs a modem hands
// to Android (GSM 7-bit when the text fits the default alphabet, else UCS-2; long texts in
// concatenated parts with a user data header).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Telephony;

namespace Device
{
	static class Radio
	{
		public static List<byte[]> Pdus (string from, string text, DateTime sent)
		{
			bool gsm = text.All (c => SmsMessage.Alphabet.IndexOf (c) >= 0 && c != '\u001b');
			int single = gsm ? 160 : 70, part = gsm ? 153 : 67;
			var parts = new List<string> ();
			for (int i = 0; i == 0 || i < text.Length; i += text.Length <= single ? single : part)
				parts.Add (text.Substring (i, Math.Min (text.Length - i, text.Length <= single ? single : part)));
			byte reference = (byte) Environment.TickCount;
			return parts.Select ((p, i) => Pdu (from, p, gsm, sent, parts.Count == 1 ? null : new byte [] { 5, 0, 3, reference, (byte) parts.Count, (byte) (i + 1) })).ToList ();
		}

		static byte[] Pdu (string from, string text, bool gsm, DateTime sent, byte[] header)
		{
			var pdu = new List<byte> { 0, (byte) (header == null ? 0x04 : 0x44) };
			var digits = new string (from.Where (char.IsDigit).ToArray ());
			pdu.Add ((byte) digits.Length);
			pdu.Add ((byte) (from.StartsWith ("+") ? 0x91 : 0x81));
			pdu.AddRange (SemiOctets (digits));
			pdu.Add (0);
			pdu.Add ((byte) (gsm ? 0x00 : 0x08));
			// The last two semi-octets hold the zone of the service centre's time stamp, and here
			// they are always 00, where a real network writes its own zone offset.
			pdu.AddRange (SemiOctets (sent.ToString ("yyMMddHHmmss") + "00"));
			var udh = header ?? new byte [0];
			if (gsm) {
				int fill = (udh.Length * 8 + 6) / 7;
				var bits = new List<bool> ();
				foreach (var b in udh)
					for (int i = 0; i < 8; i++)
						bits.Add ((b >> i & 1) != 0);
				while (bits.Count < fill * 7)
					bits.Add (false);
				foreach (var c in text)
					for (int i = 0, v = SmsMessage.Alphabet.IndexOf (c); i < 7; i++)
						bits.Add ((v >> i & 1) != 0);
				pdu.Add ((byte) (fill + text.Length));
				for (int i = 0; i < bits.Count; i += 8)
					pdu.Add ((byte) Enumerable.Range (0, Math.Min (8, bits.Count - i)).Sum (k => bits [i + k] ? 1 << k : 0));
			} else {
				var body = Encoding.BigEndianUnicode.GetBytes (text);
				pdu.Add ((byte) (udh.Length + body.Length));
				pdu.AddRange (udh);
				pdu.AddRange (body);
			}
			return pdu.ToArray ();
		}

		static IEnumerable<byte> SemiOctets (string digits)
		{
			if (digits.Length % 2 == 1)
				digits += "F";
			for (int i = 0; i < digits.Length; i += 2)
				yield return (byte) (Convert.ToByte (digits [i + 1].ToString (), 16) << 4 | Convert.ToByte (digits [i].ToString (), 16));
		}
	}
}
