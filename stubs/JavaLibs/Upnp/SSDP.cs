// Stands in for the Java classes velrevan.upnp.SSDP and velrevan.upnp.SSDPServer of the UPnP
// library, on velrevan.ILib's UDP sockets. The endpoint is the setting VELREVAN_SSDP (default
// 239.255.255.250:1900). A searcher (SSDP()) sends M-SEARCH from its own socket and hears the answers
// there; only the hosting side (SSDPServer, and SSDP(device) through one) binds the endpoint, joining
// its group when it is multicast. As a unicast endpoint has room for one listener, a hosted device
// also sends its NOTIFYs to the searchers that found it. Members are named as the binding looks
// them up.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Java.Net;
using SocketAddress = Java.Net.SocketAddress;
using velrevan.ILib;

namespace velrevan.upnp
{
	public class SSDP
	{
		public static int MX_TIMEOUT = 3;
		const string Server = "Linux/1.0 UPnP/1.0 velrevan/1.0";

		public SSDPFindHandler OnFind;
		/// <summary>NOTIFYs that reach the searcher's socket.</summary>
		internal SSDPServerHandler OnNotify;
		readonly IPEndPoint endpoint;
		readonly UPnPDevice device;
		readonly FakeAsyncUDPSocket udp = new FakeAsyncUDPSocket ();
		readonly AsyncUDPSocketTask task;
		readonly SSDPServer server;
		readonly List<IPEndPoint> searchers = new List<IPEndPoint> ();

		public SSDP () : this (null, Endpoint.Ssdp ()) { }

		/// <summary>Answers searches for the device and announces it alive.</summary>
		public SSDP (UPnPDevice device) : this (device, Endpoint.Ssdp ()) { }

		internal SSDP (UPnPDevice device, IPEndPoint endpoint)
		{
			this.endpoint = endpoint;
			this.device = device;
			if (device != null) {
				server = new SSDPServer (new Responder (this), endpoint);
				Notify ("ssdp:alive");
				return;
			}
			var local = IPAddress.IsLoopback (endpoint.Address) ? IPAddress.Loopback : IPAddress.Any;
			task = udp.Create (new DatagramSocket (new InetSocketAddress (new InetAddress (local), 0)), new Heard (this));
			udp.Start (task);
		}

		public void Find (string searchTarget)
		{
			Send ("M-SEARCH * HTTP/1.1\r\nHOST: " + endpoint + "\r\nMAN: \"ssdp:discover\"\r\nMX: " + MX_TIMEOUT + "\r\nST: " + searchTarget + "\r\n\r\n", endpoint);
		}

		/// <summary>Sends the packet from this object's socket (the endpoint's, for a device).</summary>
		public void SendRaw (DatagramPacket packet, InetAddress localAddress)
		{
			if (server != null)
				server.Send (packet);
			else
				task.send (packet);
		}

		/// <summary>Says bye-bye for a device; closes the socket.</summary>
		public void Stop ()
		{
			if (server != null) {
				Notify ("ssdp:byebye");
				server.Stop ();
			} else
				udp.Stop ();
		}

		void Send (string text, IPEndPoint to)
		{
			var b = Encoding.ASCII.GetBytes (text);
			try {
				SendRaw (new DatagramPacket (b, b.Length, new InetAddress (to.Address), to.Port), null);
			} catch (System.Net.Sockets.SocketException) {
			} catch (ObjectDisposedException) {
			}
		}

		/// <summary>The NT (or ST) and USN pairs the device announces and answers for.</summary>
		IEnumerable<(string nt, string usn)> Targets ()
		{
			yield return ("upnp:rootdevice", device.DeviceUDN + "::upnp:rootdevice");
			foreach (var d in device.All ()) {
				yield return (d.DeviceUDN, d.DeviceUDN);
				yield return (d.DeviceURN, d.DeviceUDN + "::" + d.DeviceURN);
				foreach (var type in d.Services.Select (s => s.ServiceType).Distinct ())
					yield return (type, d.DeviceUDN + "::" + type);
			}
		}

		internal void Notify (string nts)
		{
			List<IPEndPoint> to;
			lock (searchers)
				to = searchers.Prepend (endpoint).ToList ();
			foreach (var (nt, usn) in Targets ()) {
				var text = "NOTIFY * HTTP/1.1\r\nHOST: " + endpoint + "\r\n" + (nts == "ssdp:alive" ? "CACHE-CONTROL: max-age=" + device.MaxAge +
					"\r\nLOCATION: " + device.LocationURL + "\r\nSERVER: " + Server + "\r\n" : "") + "NT: " + nt + "\r\nNTS: " + nts + "\r\nUSN: " + usn + "\r\n\r\n";
				foreach (var e in to)
					Send (text, e);
			}
		}

		/// <summary>A device's answers to M-SEARCH.</summary>
		sealed class Responder : SSDPServerHandler
		{
			readonly SSDP ssdp;
			public Responder (SSDP ssdp) { this.ssdp = ssdp; }

			public void OnSSDPMessage (HTTPMessage m, InetAddress from, InetAddress receiver, int fromPort)
			{
				var st = m.GetTag ("ST");
				if (m.Directive != "M-SEARCH" || st == null || m.GetTag ("MAN")?.Trim ('"') != "ssdp:discover")
					return;
				var to = new IPEndPoint (from.Address, fromPort);
				var answers = ssdp.Targets ().Where (t => st == "ssdp:all" || st == t.nt).ToList ();
				foreach (var (nt, usn) in answers)
					ssdp.Send ("HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=" + ssdp.device.MaxAge + "\r\nDATE: " + DateTime.UtcNow.ToString ("r") +
						"\r\nEXT:\r\nLOCATION: " + ssdp.device.LocationURL + "\r\nSERVER: " + Server + "\r\nST: " + nt + "\r\nUSN: " + usn + "\r\n\r\n", to);
				if (answers.Count == 0 || Endpoint.IsMulticast (ssdp.endpoint))
					return;
				lock (ssdp.searchers)
					if (!ssdp.searchers.Contains (to)) {
						ssdp.searchers.Add (to);
						if (ssdp.searchers.Count > 64)
							ssdp.searchers.RemoveAt (0);
					}
			}
		}

		/// <summary>What reaches a searcher's socket: answers go to OnFind, NOTIFYs to OnNotify.</summary>
		sealed class Heard : AsyncUDPSocketHandler
		{
			readonly SSDP ssdp;
			public Heard (SSDP ssdp) { this.ssdp = ssdp; }

			public void OnReceiveFrom (SocketAddress sender, InetAddress localAddress, int localPort, byte [] data, int length)
			{
				var m = HTTPMessage.Parse (data, 0, length);
				var from = (InetSocketAddress) sender;
				try {
					if (m?.Directive == "NOTIFY")
						ssdp.OnNotify?.OnSSDPMessage (m, from.Address, localAddress, from.Port);
					else if (m != null && m.Directive == null && m.StatusCode == 200)
						ssdp.OnFind?.OnFind (from.Address, m.GetTag ("LOCATION"), m.GetTag ("USN"), MaxAge (m), m.GetTag ("ST"));
				} catch (Exception e) {
					Console.Error.WriteLine ("Exception in SSDP handler: " + e);
				}
			}
		}

		/// <summary>The max-age of CACHE-CONTROL, 1800 without one.</summary>
		internal static int MaxAge (HTTPMessage m)
		{
			var c = m.GetTag ("CACHE-CONTROL") ?? "";
			int i = c.IndexOf ("max-age", StringComparison.OrdinalIgnoreCase);
			return i >= 0 && int.TryParse (new string (c.Substring (i + 7).TrimStart (' ', '=').TakeWhile (char.IsDigit).ToArray ()), out int n) ? n : 1800;
		}
	}

	/// <summary>Listens on the SSDP endpoint and hands each message received to its handler.</summary>
	public class SSDPServer
	{
		readonly SSDPServerHandler handler;
		readonly FakeAsyncUDPSocket udp = new FakeAsyncUDPSocket ();
		readonly AsyncUDPSocketTask task;
		readonly FakeAsyncMulticastSocket group;

		public SSDPServer (SSDPServerHandler handler) : this (handler, Endpoint.Ssdp ()) { }

		internal SSDPServer (SSDPServerHandler handler, IPEndPoint endpoint)
		{
			this.handler = handler;
			var address = new InetSocketAddress (new InetAddress (endpoint.Address), endpoint.Port);
			if (Endpoint.IsMulticast (endpoint)) {
				group = new FakeAsyncMulticastSocket (endpoint.Port, new Receiver (this));
				group.JoinMulticastGroup (address);
				group.Start ();
			} else {
				task = udp.Create (new DatagramSocket (address), new Receiver (this));
				udp.Start (task);
			}
		}

		internal void Send (DatagramPacket packet)
		{
			if (group != null)
				group.Send (packet);
			else
				task.send (packet);
		}

		public void Stop ()
		{
			group?.Stop ();
			udp.Stop ();
		}

		sealed class Receiver : AsyncUDPSocketHandler
		{
			readonly SSDPServer server;
			public Receiver (SSDPServer server) { this.server = server; }

			public void OnReceiveFrom (SocketAddress sender, InetAddress localAddress, int localPort, byte [] data, int length)
			{
				var m = HTTPMessage.Parse (data, 0, length);
				if (m == null)
					return;
				var from = (InetSocketAddress) sender;
				m.remoteAddress = from.Address;
				m.remotePort = from.Port;
				m.localAddress = localAddress;
				m.localPort = localPort;
				try {
					server.handler.OnSSDPMessage (m, from.Address, localAddress, from.Port);
				} catch (Exception e) {
					Console.Error.WriteLine ("Exception in SSDPServer handler: " + e);
				}
			}
		}
	}
}
