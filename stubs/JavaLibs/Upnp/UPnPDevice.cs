// Stands in for the Java class velrevan.upnp.UPnPDevice of the UPnP library. Hosted: a device made
// by its caller (friendly name, device type, UDN) with services, embedded devices and custom tags,
// whose StartServer serves its description (GenerateDDD) and services on a web server and answers
// and announces on SSDP. Found by a control point: the device read from its description. Members are
// named as the binding looks them up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Java.Net;
using Java.Util;
using Hashtable = Java.Util.Hashtable;
using Java.Util.Jar;
using velrevan.ILib;

namespace velrevan.upnp
{
	public class UPnPDevice
	{
		const string DeviceNamespace = "urn:schemas-upnp-org:device-1-0", DescriptionPath = "/device.xml";

		public string DeviceUDN, DeviceURN, FriendlyName, LocalHost, LocationURL, Manufacturer, ManufacturerURL,
			ModelDescription, ModelName, ModelNumber, ModelURL, SerialNumber;
		public int MaxAge = 1800;
		public UPnPDevice Parent;
		public UPnPControlPoint ParentCP;
		public FakeAsyncHttpClient H;
		public FakeAsyncHttpServer WS;
		public Hashtable customTagTable = new Hashtable ();
		public IList embeddedDeviceList = new List<object> (), serviceList = new List<object> ();
		public Android.Util.SparseArray endpointTable;
		public SmartTimer internalTimer;
		public bool isDevice;
		internal string BaseURL;
		SSDP ssdp;

		/// <summary>The request of the SOAP call being served on this thread.</summary>
		[ThreadStatic] internal static HTTPMessage caller;

		/// <summary>A device to host; without a UDN it gets a new one.</summary>
		public UPnPDevice (string friendlyName, string deviceType, string udn)
		{
			FriendlyName = friendlyName;
			DeviceURN = deviceType;
			DeviceUDN = string.IsNullOrEmpty (udn) ? "uuid:" + Guid.NewGuid () : udn.StartsWith ("uuid:", StringComparison.Ordinal) ? udn : "uuid:" + udn;
			isDevice = true;
		}

		/// <summary>The root device of a description found at the location.</summary>
		public UPnPDevice (string location, string description, FakeAsyncHttpClient h)
			: this (null, Xml.Child (Xml.Root (description), "device"), Xml.Resolve (location, Xml.Text (Xml.Root (description), "URLBase") ?? location), h)
		{
			LocationURL = location;
			foreach (var d in All ())
				d.LocationURL = location;
		}

		/// <summary>A device of a description, with its services and embedded devices.</summary>
		public UPnPDevice (UPnPDevice parent, ILibXMLNode n, string baseUrl, FakeAsyncHttpClient h)
		{
			Parent = parent;
			BaseURL = baseUrl;
			H = h;
			DeviceURN = Xml.Text (n, "deviceType");
			FriendlyName = Xml.Text (n, "friendlyName");
			DeviceUDN = Xml.Text (n, "UDN");
			Manufacturer = Xml.Text (n, "manufacturer");
			ManufacturerURL = Xml.Text (n, "manufacturerURL");
			ModelDescription = Xml.Text (n, "modelDescription");
			ModelName = Xml.Text (n, "modelName");
			ModelNumber = Xml.Text (n, "modelNumber");
			ModelURL = Xml.Text (n, "modelURL");
			SerialNumber = Xml.Text (n, "serialNumber");
			foreach (var s in Xml.Children (Xml.Child (n, "serviceList"), "service"))
				serviceList.Add (new UPnPService (s, this));
			foreach (var d in Xml.Children (Xml.Child (n, "deviceList"), "device"))
				embeddedDeviceList.Add (new UPnPDevice (this, d, baseUrl, h));
			foreach (var c in Xml.Children (n).Where (c => Xml.Namespace (c) != DeviceNamespace))
				AddCustomTag (c.Name, c.Text, Xml.Namespace (c));
		}

		internal IEnumerable<UPnPDevice> All () => new [] { this }.Concat (embeddedDeviceList.Cast<UPnPDevice> ().SelectMany (d => d.All ()));
		internal IEnumerable<UPnPService> Services => serviceList.Cast<UPnPService> ();
		internal FakeAsyncHttpClient Client => H ??= new FakeAsyncHttpClient ();

		public UPnPDevice GetRootDevice () => Parent == null ? this : Parent.GetRootDevice ();
		public FakeAsyncHttpServer GetWebServer () => GetRootDevice ().WS;
		public int GetLocalPort () => GetWebServer ()?.getLocalPort () ?? 0;
		public InetAddress GetCallerAddress () => caller?.remoteAddress;
		public int GetCallerPort () => caller?.remotePort ?? 0;
		public InetAddress GetReceiverAddress () => caller?.localAddress;
		public int GetReceiverPort () => caller?.localPort ?? 0;

		/// <summary>A tag of the namespace in the description's device element.</summary>
		public void AddCustomTag (string tag, string value, string ns)
		{
			lock (customTagTable) {
				if (!(customTagTable.Get (ns) is Hashtable tags))
					customTagTable.Put (ns, tags = new Hashtable ());
				tags.Put (tag, value);
			}
		}

		static IEnumerable<string> Keys (Hashtable t)
		{
			var e = t.Keys ();
			while (e.HasMoreElements ())
				yield return (string) e.NextElement ();
		}

		public Attributes GetCustomTags (string ns)
		{
			lock (customTagTable) {
				if (!(customTagTable.Get (ns) is Hashtable tags))
					return null;
				var a = new Attributes ();
				foreach (var k in Keys (tags))
					a.PutValue (k, (string) tags.Get (k));
				return a;
			}
		}

		public string GetCustomTag (string tag, string ns) => (customTagTable.Get (ns) as Hashtable)?.Get (tag) as string;

		public void AddEmbeddedDevice (UPnPDevice device)
		{
			device.Parent = this;
			embeddedDeviceList.Add (device);
		}

		/// <summary>Adds the service, giving a hosted one its addresses under this device.</summary>
		public void AddService (UPnPService service)
		{
			service.Parent = this;
			if (service.ControlURL == null) {
				var id = service.ServiceID?.Split (':').Last ();
				var prefix = "/" + DeviceUDN.Substring (5) + "/" + (string.IsNullOrEmpty (id) ? serviceList.Count.ToString () : id) + "/";
				service.SCPDPath = prefix + "scpd.xml";
				service.ControlURL = prefix + "control";
				service.EventURL = prefix + "event";
			}
			serviceList.Add (service);
		}

		public IList GetDevice (string deviceType)
		{
			var found = new List<object> ();
			GetDevice (deviceType, found);
			return found;
		}

		public void GetDevice (string deviceType, IList found)
		{
			if (DeviceURN == deviceType)
				found.Add (this);
			foreach (UPnPDevice d in embeddedDeviceList)
				d.GetDevice (deviceType, found);
		}

		public IList GetService (string serviceType) => All ().SelectMany (d => d.Services).Where (s => s.ServiceType == serviceType).Cast<object> ().ToList ();
		public UPnPService GetServiceByID (string id) => All ().SelectMany (d => d.Services).FirstOrDefault (s => s.ServiceID == id);

		public string GenerateDDD () =>
			"<?xml version=\"1.0\"?>\n<root xmlns=\"" + DeviceNamespace + "\"><specVersion><major>1</major><minor>0</minor></specVersion>" + GenerateDDD_Device () + "</root>\n";

		public string GenerateDDD_Device ()
		{
			var sb = new StringBuilder ("<device>");
			foreach (var (tag, value) in new [] { ("deviceType", DeviceURN), ("friendlyName", FriendlyName), ("manufacturer", Manufacturer),
					("manufacturerURL", ManufacturerURL), ("modelDescription", ModelDescription), ("modelName", ModelName),
					("modelNumber", ModelNumber), ("modelURL", ModelURL), ("serialNumber", SerialNumber), ("UDN", DeviceUDN) })
				Xml.Element (sb, tag, value);
			lock (customTagTable)
				foreach (var ns in Keys (customTagTable))
					foreach (var tag in Keys ((Hashtable) customTagTable.Get (ns)))
						sb.Append ('<').Append (tag).Append (" xmlns=\"").Append (System.Security.SecurityElement.Escape (ns)).Append ("\">")
							.Append (System.Security.SecurityElement.Escape (GetCustomTag (tag, ns))).Append ("</").Append (tag).Append ('>');
			if (serviceList.Count > 0) {
				sb.Append ("<serviceList>");
				foreach (var s in Services) {
					sb.Append ("<service>");
					foreach (var (tag, value) in new [] { ("serviceType", s.ServiceType), ("serviceId", s.ServiceID), ("SCPDURL", s.SCPDURL ?? s.SCPDPath),
							("controlURL", s.ControlURL), ("eventSubURL", s.EventURL) })
						Xml.Element (sb, tag, value);
					sb.Append ("</service>");
				}
				sb.Append ("</serviceList>");
			}
			if (embeddedDeviceList.Count > 0) {
				sb.Append ("<deviceList>");
				foreach (UPnPDevice d in embeddedDeviceList)
					sb.Append (d.GenerateDDD_Device ());
				sb.Append ("</deviceList>");
			}
			return sb.Append ("</device>").ToString ();
		}

		/// <summary>Serves the description and services on the port (0: a free one) and answers and
		/// announces on SSDP with the max age in seconds (0: 1800), announcing again at half of it.</summary>
		public void StartServer (int port, int maxAge)
		{
			var ssdpEndPoint = Endpoint.Ssdp ();
			if (maxAge > 0)
				MaxAge = maxAge;
			WS = new FakeAsyncHttpServer ();
			int p = WS.Start (port);
			if (p < 0)
				throw new System.IO.IOException ("Address already in use: port " + port);
			LocalHost = Endpoint.LocalHost (ssdpEndPoint);
			LocationURL = "http://" + LocalHost + ":" + p + DescriptionPath;
			WS.RegisterVirtualDirectory (DescriptionPath, new Description (this));
			foreach (var d in All ()) {
				d.LocationURL = LocationURL;
				d.LocalHost = LocalHost;
				foreach (var s in d.Services)
					WS.RegisterVirtualDirectory (s.ControlURL.Substring (0, s.ControlURL.LastIndexOf ('/') + 1), s.mOnServiceHTTP);
			}
			ssdp = new SSDP (this, ssdpEndPoint);
			internalTimer = new SmartTimer ();
			internalTimer.AddObject (this, MaxAge * 500, new Announce (ssdp));
		}

		public void StopServer ()
		{
			internalTimer?.Flush ();
			ssdp?.Stop ();
			WS?.Stop ();
			ssdp = null;
		}

		sealed class Announce : SmartTimerHandler
		{
			readonly SSDP ssdp;
			public Announce (SSDP ssdp) { this.ssdp = ssdp; }

			public void OnSmartTimerExpired (object o)
			{
				var d = (UPnPDevice) o;
				if (d.ssdp != ssdp)
					return;
				ssdp.Notify ("ssdp:alive");
				d.internalTimer.AddObject (d, d.MaxAge * 500, this);
			}
		}

		sealed class Description : AsyncHttpServerHandler
		{
			readonly UPnPDevice d;
			public Description (UPnPDevice d) { this.d = d; }

			public void OnRequest (HTTPMessage request, HTTPMessage response)
			{
				if (request.Directive != "GET" && request.Directive != "HEAD") {
					response.StatusCode = 405;
					response.StatusData = "Method Not Allowed";
					return;
				}
				response.AddTag ("Content-Type", "text/xml; charset=\"utf-8\"");
				response.SetStringBuffer (d.GenerateDDD ());
			}
		}
	}
}
