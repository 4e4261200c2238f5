// Part of the stand-in for the Java package velrevan.upnp of the UPnP library: reading descriptions
// through velrevan.ILib's ILibXMLNode, writing XML and SOAP, and the SSDP endpoint setting.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security;
using System.Text;
using velrevan.ILib;

namespace velrevan.upnp
{
	static class Xml
	{
		/// <summary>Appends &lt;name&gt;value&lt;/name&gt;, nothing for a null value.</summary>
		public static StringBuilder Element (StringBuilder sb, string name, string value) =>
			value == null ? sb : sb.Append ('<').Append (name).Append ('>').Append (SecurityElement.Escape (value)).Append ("</").Append (name).Append ('>');

		public static string Envelope (string body) =>
			"<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
			"s:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><s:Body>" + body + "</s:Body></s:Envelope>";

		/// <summary>The first start tag of the document, or null when it is not XML.</summary>
		public static ILibXMLNode Root (string xml) => xml == null ? null : ILibXMLNode.Parse (xml);

		public static IEnumerable<ILibXMLNode> Children (ILibXMLNode n)
		{
			if (n == null || n.EmptyTag == 1)
				yield break;
			for (var c = n.Next; c != null && c.StartTag == 1 && c.Parent == n; c = c.Peer)
				yield return c;
		}

		public static IEnumerable<ILibXMLNode> Children (ILibXMLNode n, string name) => Children (n).Where (c => c.Name == name);

		/// <summary>The first child of that name; with a null name, the first child.</summary>
		public static ILibXMLNode Child (ILibXMLNode n, string name) => Children (n).FirstOrDefault (c => name == null || c.Name == name);

		public static string Text (ILibXMLNode n, string name) => Child (n, name)?.Text.Trim ();

		public static string Attribute (ILibXMLNode n, string name)
		{
			for (var a = n.Attributes; a != null; a = a.Next)
				if (a.Name == name && a.Prefix == "")
					return a.Value;
			return null;
		}

		/// <summary>The namespace of an element, from the xmlns declarations in scope.</summary>
		public static string Namespace (ILibXMLNode n)
		{
			for (var p = n; p != null; p = p.Parent)
				for (var a = p.Attributes; a != null; a = a.Next)
					if (n.NSTag == "" ? a.Name == "xmlns" && a.Prefix == "" : a.Prefix == "xmlns" && a.Name == n.NSTag)
						return a.Value;
			return "";
		}

		/// <summary>An absolute URL for a description's address.</summary>
		public static string Resolve (string baseUrl, string url)
		{
			if (string.IsNullOrEmpty (url))
				return url;
			return Uri.TryCreate (new Uri (baseUrl), url, out var u) ? u.ToString () : url;
		}
	}

	static class Endpoint
	{
		public const string Setting = "VELREVAN_SSDP", Default = "239.255.255.250:1900";

		/// <summary>The SSDP endpoint of the setting, read at each use.</summary>
		public static IPEndPoint Ssdp ()
		{
			var s = Environment.GetEnvironmentVariable (Setting);
			return IPEndPoint.Parse (string.IsNullOrEmpty (s) ? Default : s);
		}

		public static bool IsMulticast (IPEndPoint e) => (e.Address.GetAddressBytes () [0] & 0xF0) == 0xE0;

		/// <summary>This host's address for URLs others use: loopback with a loopback endpoint, else the
		/// first IPv4 address of a working interface.</summary>
		public static string LocalHost (IPEndPoint ssdp)
		{
			if (IPAddress.IsLoopback (ssdp.Address))
				return "127.0.0.1";
			return NetworkInterface.GetAllNetworkInterfaces ()
				.Where (i => i.OperationalStatus == OperationalStatus.Up && i.NetworkInterfaceType != NetworkInterfaceType.Loopback)
				.SelectMany (i => i.GetIPProperties ().UnicastAddresses)
				.Select (a => a.Address).FirstOrDefault (a => a.AddressFamily == AddressFamily.InterNetwork)?.ToString () ?? "127.0.0.1";
		}
	}
}
