// Stand-in for the TVs' SSDP side on the network: one UDP socket on the SSDP endpoint that answers
// M-SEARCH requests for the TVs it holds and sends their NOTIFY alive and byebye messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Servers
{
	public sealed class SsdpServer : IDisposable
	{
		public const string DefaultEndPoint = "239.255.255.250:1900";
		const string Server = "Linux/1.0 UPnP/1.0 TVStandIn/1.0";

		readonly UdpClient udp;
		readonly List<TvServer> tvs = new List<TvServer>();
		volatile bool stopped;

		/// <summary>The endpoint it listens on; with port 0 given, the port the system chose.</summary>
		public IPEndPoint EndPoint { get; }

		/// <summary>The endpoint of the setting VELREVAN_SSDP, or the standard multicast one.</summary>
		public static IPEndPoint FromSetting() =>
			IPEndPoint.Parse(Environment.GetEnvironmentVariable("VELREVAN_SSDP") is string s && s.Length > 0 ? s : DefaultEndPoint);

		public SsdpServer(IPEndPoint endPoint)
		{
			byte first = endPoint.Address.GetAddressBytes()[0];
			bool multicast = first >= 224 && first <= 239;
			udp = new UdpClient(AddressFamily.InterNetwork);
			if (multicast)
				udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			udp.Client.Bind(new IPEndPoint(multicast ? IPAddress.Any : endPoint.Address, endPoint.Port));
			if (multicast)
				udp.JoinMulticastGroup(endPoint.Address);
			EndPoint = new IPEndPoint(endPoint.Address, ((IPEndPoint)udp.Client.LocalEndPoint).Port);
			new Thread(Receive) { IsBackground = true, Name = "ssdp " + EndPoint }.Start();
		}

		internal void Add(TvServer tv)
		{
			lock (tvs)
				tvs.Add(tv);
			Notify(tv, "ssdp:alive");
		}

		internal void Remove(TvServer tv)
		{
			bool removed;
			lock (tvs)
				removed = tvs.Remove(tv);
			if (removed)
				Notify(tv, "ssdp:byebye");
		}

		/// <summary>The NT (or ST) and USN pairs a TV announces and answers for.</summary>
		static IEnumerable<(string nt, string usn)> Targets(TvServer tv)
		{
			yield return ("upnp:rootdevice", tv.Udn + "::upnp:rootdevice");
			yield return (tv.Udn, tv.Udn);
			yield return (TvServer.DeviceType, tv.Udn + "::" + TvServer.DeviceType);
			foreach (var service in TvServer.ServiceTypes)
				yield return (service, tv.Udn + "::" + service);
		}

		/// <summary>
		/// Each alive announcement goes out once, when the TV is added. UPnP devices repeat their
		/// announcements before the advertised 1800-second max-age runs out.
		/// </summary>
		void Notify(TvServer tv, string nts)
		{
			foreach (var (nt, usn) in Targets(tv))
			{
				var text = "NOTIFY * HTTP/1.1\r\nHOST: " + EndPoint + "\r\n" +
					(nts == "ssdp:alive" ? "CACHE-CONTROL: max-age=1800\r\nLOCATION: " + tv.DescriptionUrl + "\r\nSERVER: " + Server + "\r\n" : "") +
					"NT: " + nt + "\r\nNTS: " + nts + "\r\nUSN: " + usn + "\r\n\r\n";
				Send(text, EndPoint);
			}
			Out.Line("SSDP " + nts + " sent for " + tv.Name + " to " + EndPoint);
		}

		void Send(string text, IPEndPoint to)
		{
			var bytes = Encoding.ASCII.GetBytes(text);
			try { udp.Send(bytes, bytes.Length, to); }
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		void Receive()
		{
			while (!stopped)
			{
				IPEndPoint from = null;
				byte[] data;
				try { data = udp.Receive(ref from); }
				catch (Exception) { if (stopped) return; continue; }
				var lines = Encoding.ASCII.GetString(data).Split("\r\n");
				// Any M-SEARCH that has an ST line gets an answer. The MAN: "ssdp:discover" line
				// that UPnP requires in a search is not checked.
				if (!lines[0].StartsWith("M-SEARCH ", StringComparison.OrdinalIgnoreCase))
					continue;
				string st = lines.Where(l => l.StartsWith("ST:", StringComparison.OrdinalIgnoreCase))
					.Select(l => l.Substring(3).Trim()).FirstOrDefault();
				if (st == null)
					continue;
				TvServer[] current;
				lock (tvs)
					current = tvs.ToArray();
				foreach (var tv in current)
				{
					var answers = Targets(tv).Where(t => st == "ssdp:all" || st == t.nt).ToList();
					// Answers are sent at once. UPnP devices first wait a random delay of up to
					// the search's MX seconds.
					foreach (var (nt, usn) in answers)
						Send("HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=1800\r\nDATE: " + DateTime.UtcNow.ToString("r") +
							"\r\nEXT:\r\nLOCATION: " + tv.DescriptionUrl + "\r\nSERVER: " + Server + "\r\nST: " + nt +
							"\r\nUSN: " + usn + "\r\n\r\n", from);
					if (answers.Count > 0)
						Out.Line("SSDP answered " + from + " searching " + st + ": " + tv.Name);
				}
			}
		}

		public void Dispose()
		{
			if (stopped)
				return;
			TvServer[] current;
			lock (tvs)
				current = tvs.ToArray();
			foreach (var tv in current)
				Remove(tv);
			stopped = true;
			udp.Dispose();
		}
	}
}
