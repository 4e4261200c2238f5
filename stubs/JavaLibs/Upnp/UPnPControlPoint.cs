// Stands in for the Java class velrevan.upnp.UPnPControlPoint of the UPnP library: searches SSDP for
// a device type, reads each answering device's description and reports it once to its
// UPnPDeviceHandler; a device whose max age runs out without a new answer, or that says bye-bye, is
// reported removed. Its web server (WS) takes the events of the services subscribed to. Members are
// named as the binding looks them up.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Java.Net;
using velrevan.ILib;

namespace velrevan.upnp
{
	public class UPnPControlPoint
	{
		public FakeAsyncHttpServer WS;
		public SmartTimer deviceMonitor = new SmartTimer ();
		internal readonly string LocalHost;
		readonly string deviceType;
		readonly UPnPDeviceHandler handler;
		readonly FakeAsyncHttpClient H = new FakeAsyncHttpClient ();
		readonly SSDP ssdp;
		readonly SSDPServer group;
		readonly Dictionary<string, UPnPDevice> devices = new Dictionary<string, UPnPDevice> ();
		readonly HashSet<string> fetching = new HashSet<string> ();
		readonly Expired expired;
		int listeners;
		volatile bool stopped;

		public UPnPControlPoint (string deviceType, UPnPDeviceHandler handler)
		{
			this.deviceType = deviceType;
			this.handler = handler;
			expired = new Expired (this);
			var endpoint = Endpoint.Ssdp ();
			LocalHost = Endpoint.LocalHost (endpoint);
			var notified = new Notified (this);
			ssdp = new SSDP (null, endpoint) { OnFind = new Found (this), OnNotify = notified };
			if (Endpoint.IsMulticast (endpoint))
				group = new SSDPServer (notified, endpoint);
			ssdp.Find (deviceType);
		}

		public void Refresh () => ssdp.Find (deviceType);

		public void Stop ()
		{
			stopped = true;
			ssdp.Stop ();
			group?.Stop ();
			deviceMonitor.Flush ();
			H.Shutdown ();
			lock (devices)
				WS?.Stop ();
		}

		/// <summary>Takes a service's NOTIFYs at a path of its own on the web server.</summary>
		internal string Listen (UPnPService service, AsyncHttpServerHandler notified)
		{
			lock (devices) {
				if (WS == null) {
					WS = new FakeAsyncHttpServer ();
					WS.Start (UPnPService.EventCallbackPort);
				}
				var path = "/event/" + ++listeners + "/";
				WS.RegisterVirtualDirectory (path, notified);
				return path;
			}
		}

		void Seen (string location, string usn, int maxAge)
		{
			if (stopped || location == null || usn == null)
				return;
			var udn = usn.Split (new [] { "::" }, StringSplitOptions.None) [0];
			lock (devices) {
				if (devices.ContainsKey (udn)) {
					deviceMonitor.AddObject (udn, maxAge * 1000, expired);
					return;
				}
				if (!fetching.Add (udn))
					return;
			}
			var u = new Uri (location);
			var m = new HTTPMessage { Directive = "GET", DirectiveObj = u.PathAndQuery };
			m.AddTag ("HOST", u.Authority);
			H.AddRequest (m, location, null, new Fetched (this, udn, location, maxAge));
		}

		void Gone (string udn)
		{
			UPnPDevice d;
			lock (devices) {
				if (!devices.Remove (udn, out d))
					return;
			}
			deviceMonitor.RemoveObject (udn);
			handler.OnRemovedDevice (d);
		}

		sealed class Fetched : AsyncHttpClientHandler
		{
			readonly UPnPControlPoint cp;
			readonly string udn, location;
			readonly int maxAge;

			public Fetched (UPnPControlPoint cp, string udn, string location, int maxAge)
			{
				this.cp = cp;
				this.udn = udn;
				this.location = location;
				this.maxAge = maxAge;
			}

			public void OnResponse (Org.Apache.Http.IHttpResponse response, Org.Apache.Http.IHttpRequest request, object state)
			{
				UPnPDevice d = null;
				if (response?.StatusLine.StatusCode == 200) {
					var xml = Encoding.UTF8.GetString (FakeAsyncHttpClient.GetBufferFromResponse (response));
					if (Xml.Child (Xml.Root (xml), "device") != null) {
						var root = new UPnPDevice (location, xml, cp.H) { ParentCP = cp };
						d = root.All ().FirstOrDefault (x => x.DeviceUDN == udn) ?? root;
						d.MaxAge = maxAge;
					}
				}
				lock (cp.devices) {
					cp.fetching.Remove (udn);
					if (d == null || cp.stopped)
						return;
					cp.devices [udn] = d;
					cp.deviceMonitor.AddObject (udn, maxAge * 1000, cp.expired);
				}
				cp.handler.OnAddedDevice (d);
			}
		}

		sealed class Expired : SmartTimerHandler
		{
			readonly UPnPControlPoint cp;
			public Expired (UPnPControlPoint cp) { this.cp = cp; }
			public void OnSmartTimerExpired (object udn) => cp.Gone ((string) udn);
		}

		sealed class Found : SSDPFindHandler
		{
			readonly UPnPControlPoint cp;
			public Found (UPnPControlPoint cp) { this.cp = cp; }

			public void OnFind (InetAddress from, string location, string usn, int maxAge, string searchTarget)
			{
				if (searchTarget == cp.deviceType)
					cp.Seen (location, usn, maxAge);
			}
		}

		/// <summary>NOTIFY alive of the device type counts as an answer; bye-bye removes the device.</summary>
		sealed class Notified : SSDPServerHandler
		{
			readonly UPnPControlPoint cp;
			public Notified (UPnPControlPoint cp) { this.cp = cp; }

			public void OnSSDPMessage (HTTPMessage m, InetAddress from, InetAddress receiver, int fromPort)
			{
				var usn = m.GetTag ("USN");
				if (m.Directive != "NOTIFY" || usn == null)
					return;
				if (m.GetTag ("NTS") == "ssdp:byebye")
					cp.Gone (usn.Split (new [] { "::" }, StringSplitOptions.None) [0]);
				else if (m.GetTag ("NTS") == "ssdp:alive" && m.GetTag ("NT") == cp.deviceType)
					cp.Seen (m.GetTag ("LOCATION"), usn, SSDP.MaxAge (m));
			}
		}
	}
}
