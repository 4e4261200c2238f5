/*
 * Test doubles turn each callback from the library's background threads into items queued in an
 * Inbox, which a test reads in arrival order with a timeout. Each handler class adapts one library
 * interface to an inbox and derives from Java.Lang.Object so it can be passed where a Java
 * interface is expected. Lamp is the code behind a hosted action, and Responder is a hand-written
 * SSDP answerer. Ssdp.UseFreePort picks the loopback port that the SSDP traffic of a test runs on.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Java.Net;
using Java.Util.Jar;
using Org.Apache.Http.Message;
using Velrevan.ILib;
using Velrevan.Upnp;
using Xunit;

namespace QuavilorTVNotifier.Tests.Upnp
{
	/// <summary>What a caller's handler was told, in order.</summary>
	class Inbox<T> : Java.Lang.Object
	{
		/// <summary>
		/// BlockingCollection defaults to a ConcurrentQueue, so items come out in the order the
		/// callbacks added them.
		/// </summary>
		readonly BlockingCollection<T> items = new BlockingCollection<T> ();
		public void Add (T item) => items.Add (item);

		public T Next ()
		{
			// Waits up to 15 seconds and fails the test if nothing arrived in that time.
			Assert.True (items.TryTake (out var item, 15000), "nothing reported");
			return item;
		}

		/// <summary>
		/// True when nothing arrives within ms; an item that does arrive is taken and dropped.
		/// </summary>
		public bool Quiet (int ms) => !items.TryTake (out _, ms);
	}

	class Devices : Java.Lang.Object, IUPnPDeviceHandler
	{
		public readonly Inbox<UPnPDevice> Added = new Inbox<UPnPDevice> (), Removed = new Inbox<UPnPDevice> ();
		public void OnAddedDevice (UPnPDevice p0) => Added.Add (p0);
		public void OnRemovedDevice (UPnPDevice p0) => Removed.Add (p0);
	}

	class Answers : Inbox<(string action, int code, Attributes values, Java.Lang.Object state)>, IGenericInvokeHandler
	{
		/// <summary>
		/// The last argument is dropped; only action, code, values and the caller's state object
		/// are kept.
		/// </summary>
		public void OnGenericInvoke (string p0, int p1, Attributes p2, Java.Lang.Object p3, Java.Lang.Object p4) => Add ((p0, p1, p2, p3));
	}

	class Events : Inbox<Attributes>, IUPnPServiceEventHandler
	{
		public void OnUPnPEvent (UPnPService p0, Attributes p1) => Add (p1);
	}

	class Parsed : Inbox<(UPnPService service, bool ok, Java.Lang.Object state)>, IUPnPService_FinishedParsingSCPD
	{
		public void OnFinishedParsingSCPD (UPnPService p0, bool p1, Java.Lang.Object p2) => Add ((p0, p1, p2));
	}

	class Finds : Inbox<string>, ISSDPFindHandler
	{
		/// <summary>
		/// The tests compare this string as address, location, USN, max age and search target, in
		/// that order.
		/// </summary>
		public void OnFind (InetAddress p0, string p1, string p2, int p3, string p4) => Add ($"{p0.HostAddress} {p1} {p2} {p3} {p4}");
	}

	/// <summary>A hosted action: records its in arguments, answers OldLevel or throws its error.</summary>
	class Lamp : Java.Lang.Object, IGenericRemoteInvokeHandler
	{
		public readonly Inbox<string> Calls = new Inbox<string> ();
		public UPnPInvokeException Error;
		public UPnPDevice Device;

		public void OnGenericRemoteInvoke (UPnPAction p0, Attributes p1, IList<BasicNameValuePair> p2)
		{
			// The call is recorded before Error is thrown, so a test sees the call even when the
			// action fails.
			Calls.Add (p0.Name + " NewLevel=" + p1.GetValue ("NewLevel"));
			if (Device != null)
				Calls.Add ($"from {Device.CallerAddress?.HostAddress}:{Device.CallerPort} to {Device.ReceiverAddress?.HostAddress}:{Device.ReceiverPort}");
			if (Error != null)
				throw Error;
			// OldLevel is added only on success, always as "10".
			p2.Add (new BasicNameValuePair ("OldLevel", "10"));
		}
	}

	/// <summary>An SSDP responder a caller writes: answers each M-SEARCH for its type through SendRaw.</summary>
	class Responder : Inbox<string>, ISSDPServerHandler
	{
		/// <summary>
		/// This sender is used only to send replies, and Stop releases it.
		/// </summary>
		readonly SSDP sender = new SSDP ();
		public string Type, Location, Usn;
		public int MaxAge = 1;
		/// <summary>
		/// volatile because the test thread clears it while replies are sent from the library's
		/// thread.
		/// </summary>
		public volatile bool Answering = true;

		public void OnSSDPMessage (HTTPMessage p0, InetAddress p1, InetAddress p2, int p3)
		{
			// Every message is logged, including the ones that get no reply.
			Add (p0.Directive + " " + p0.GetTag ("ST") + " MX " + p0.GetTag ("MX"));
			if (!Answering || p0.GetTag ("ST") != Type)
				return;
			// MaxAge becomes the max-age value; MaxAge = 90 comes back as 90 in the Finds line.
			var b = Encoding.ASCII.GetBytes ("HTTP/1.1 200 OK\r\nCACHE-CONTROL: max-age=" + MaxAge + "\r\nLOCATION: " + Location + "\r\nST: " + Type + "\r\nUSN: " + Usn + "\r\n\r\n");
			// The reply goes back to the address and port the search came from.
			sender.SendRaw (new DatagramPacket (b, b.Length, p1, p3), null);
		}

		public void Stop () => sender.Stop ();
	}

	static class Ssdp
	{
		/// <summary>Points the library at 127.0.0.1 and a free port.</summary>
		public static int UseFreePort ()
		{
			// Binding to port 0 lets the OS pick a free port; the socket is closed on return, so
			// the port is only known to be free at that moment.
			using var u = new UdpClient (new IPEndPoint (IPAddress.Loopback, 0));
			int port = ((IPEndPoint) u.Client.LocalEndPoint).Port;
			Environment.SetEnvironmentVariable ("VELREVAN_SSDP", "127.0.0.1:" + port);
			return port;
		}
	}
}
