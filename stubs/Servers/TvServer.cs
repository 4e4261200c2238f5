// Stand-in for a TV of the type the app looks for (PersonalMessageReceiver): its UPnP device
// description, the MessageBoxService and TestRCRService descriptions and their SOAP control on
// port 52235, recording and decoding each message and key code it receives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Servers
{
	/// <summary>One AddMessage or SendKeyCode call a TV received.</summary>
	public sealed class TvMessage
	{
		public string Tv;
		public string Action;
		/// <summary>AddMessage: the Category element of the message ("Incoming Call", "SMS", ...).</summary>
		public string Category;
		/// <summary>AddMessage: the message XML, unescaped.</summary>
		public string Xml;
		/// <summary>Leaf elements by path: "Caller/Name", "Body", "KeyCode", ...</summary>
		public Dictionary<string, string> Fields = new Dictionary<string, string>();
		/// <summary>A readable line, as the program prints it.</summary>
		public string Text;

		public string this[string path] => Fields.TryGetValue(path, out var v) ? v : null;
		public override string ToString() => Text;
	}

	public sealed class TvServer : IDisposable
	{
		public const string DeviceType = "urn:quavilor.com:device:PersonalMessageReceiver:1";
		public const string DescriptionPath = "/pmr/PersonalMessageReceiver.xml";
		public const int DefaultPort = 52235;

		sealed class Service
		{
			public string Name, Scpd, Control, Event, Action;
			public string[] Args;
			public string Type => "urn:quavilor.com:service:" + Name + ":1";
		}

		static readonly Service[] Services =
		{
			new Service { Name = "MessageBoxService", Scpd = "/pmr/MessageBoxService.xml", Control = "/PMR/control/MessageBoxService",
				Event = "/PMR/event/MessageBoxService", Action = "AddMessage", Args = new[] { "MessageType", "MessageID", "Message" } },
			new Service { Name = "TestRCRService", Scpd = "/RCR/TestRCRService.xml", Control = "/RCR/control/TestRCRService",
				Event = "/RCR/event/TestRCRService", Action = "SendKeyCode", Args = new[] { "KeyCode", "KeyDescription" } },
		};
		internal static readonly string[] ServiceTypes = Services.Select(s => s.Type).ToArray();

		readonly HttpHost http;
		readonly SsdpServer ssdp;
		readonly List<TvMessage> messages = new List<TvMessage>();

		public string Name { get; }
		public string Serial { get; }
		public string Udn { get; }
		public IPEndPoint EndPoint => http.EndPoint;
		/// <summary>The description's address, without the port when it is HTTP's own (80).</summary>
		public string DescriptionUrl => new UriBuilder("http", EndPoint.Address.ToString(), EndPoint.Port, DescriptionPath).Uri.ToString();

		/// <summary>Raised on the server's thread for each message or key code received.</summary>
		public event Action<TvMessage> Received;

		public IReadOnlyList<TvMessage> Messages
		{
			get { lock (messages) return messages.ToArray(); }
		}

		/// <summary>
		/// Starts serving on address:port (port 0: any free port) and, given an SSDP server,
		/// answers searches there and announces itself.
		/// </summary>
		public TvServer(string name, string serial, string address = "127.0.0.1", int port = DefaultPort, SsdpServer ssdp = null)
		{
			Name = name;
			Serial = serial;
			Udn = "uuid:" + new Guid(MD5.HashData(Encoding.UTF8.GetBytes(serial)));
			http = new HttpHost(IPAddress.Parse(address), port, Handle);
			this.ssdp = ssdp;
			ssdp?.Add(this);
		}

		HttpResponse Handle(HttpRequest request)
		{
			string path = request.Path.Split('?')[0];
			bool Is(string p) => string.Equals(path, p, StringComparison.OrdinalIgnoreCase);
			if (request.Method == "GET" || request.Method == "HEAD")
			{
				if (Is(DescriptionPath))
					return Xml(Description());
				foreach (var s in Services)
					if (Is(s.Scpd))
						return Xml(Scpd(s));
			}
			else if (request.Method == "POST")
			{
				foreach (var s in Services)
					if (Is(s.Control))
						return Control(s, request);
			}
			return new HttpResponse(404, "Not Found") { ContentType = "text/plain" };
		}

		static HttpResponse Xml(string body) => new HttpResponse(200, "OK", body);

		string Description()
		{
			var sb = new StringBuilder("<?xml version=\"1.0\"?>\n<root xmlns=\"urn:schemas-upnp-org:device-1-0\">" +
				"<specVersion><major>1</major><minor>0</minor></specVersion><device>");
			sb.Append("<deviceType>").Append(DeviceType).Append("</deviceType>");
			sb.Append("<friendlyName>").Append(SecurityElement.Escape(Name)).Append("</friendlyName>");
			sb.Append("<manufacturer>TV stand-in</manufacturer><modelName>PersonalMessageReceiver</modelName>");
			sb.Append("<serialNumber>").Append(SecurityElement.Escape(Serial)).Append("</serialNumber>");
			sb.Append("<UDN>").Append(Udn).Append("</UDN><serviceList>");
			foreach (var s in Services)
				sb.Append("<service><serviceType>").Append(s.Type).Append("</serviceType><serviceId>urn:quavilor.com:serviceId:")
					.Append(s.Name).Append("</serviceId><SCPDURL>").Append(s.Scpd).Append("</SCPDURL><controlURL>").Append(s.Control)
					.Append("</controlURL><eventSubURL>").Append(s.Event).Append("</eventSubURL></service>");
			return sb.Append("</serviceList></device></root>\n").ToString();
		}

		static string Scpd(Service s)
		{
			var sb = new StringBuilder("<?xml version=\"1.0\"?>\n<scpd xmlns=\"urn:schemas-upnp-org:service-1-0\">" +
				"<specVersion><major>1</major><minor>0</minor></specVersion><actionList><action><name>");
			sb.Append(s.Action).Append("</name><argumentList>");
			foreach (var a in s.Args)
				sb.Append("<argument><name>").Append(a).Append("</name><direction>in</direction><relatedStateVariable>A_ARG_TYPE_")
					.Append(a).Append("</relatedStateVariable></argument>");
			sb.Append("</argumentList></action></actionList><serviceStateTable>");
			foreach (var a in s.Args)
				sb.Append("<stateVariable sendEvents=\"no\"><name>A_ARG_TYPE_").Append(a).Append("</name><dataType>string</dataType></stateVariable>");
			return sb.Append("</serviceStateTable></scpd>\n").ToString();
		}

		static string Envelope(string body) =>
			"<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
			"s:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><s:Body>" + body + "</s:Body></s:Envelope>";

		static HttpResponse Fault(int code, string description) =>
			new HttpResponse(500, "Internal Server Error", Envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>UPnPError</faultstring>" +
				"<detail><UPnPError xmlns=\"urn:schemas-upnp-org:control-1-0\"><errorCode>" + code + "</errorCode><errorDescription>" +
				description + "</errorDescription></UPnPError></detail></s:Fault>"));

		HttpResponse Control(Service s, HttpRequest request)
		{
			var message = new TvMessage { Tv = Name };
			// UPnP writes the SOAPACTION value in double quotes. Here it matches with or without
			// them, and the comparison is case-sensitive.
			if (request.Header("SOAPACTION")?.Trim('"') != s.Type + "#" + s.Action)
			{
				Out.Line("TV " + Name + ": refused SOAPACTION " + request.Header("SOAPACTION") + " on " + s.Name);
				return Fault(401, "Invalid Action");
			}
			try
			{
				var doc = new XmlDocument();
				doc.LoadXml(request.Body);
				var call = doc.DocumentElement?.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == "Body")
					?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
				if (call == null || call.LocalName != s.Action || call.NamespaceURI != s.Type)
				{
					Out.Line("TV " + Name + ": refused action " + call?.LocalName + " on " + s.Name);
					return Fault(401, "Invalid Action");
				}
				message.Action = call.LocalName;
				if (s.Action == "AddMessage")
				{
					message.Xml = call["Message"]?.InnerText ?? "";
					var inner = new XmlDocument();
					inner.LoadXml("<Message>" + message.Xml + "</Message>");
					Flatten(inner.DocumentElement, "", message.Fields);
					message.Category = message["Category"];
				}
				else
					Flatten(call, "", message.Fields);
			}
			catch (XmlException e)
			{
				Out.Line("TV " + Name + ": bad request on " + s.Name + ": " + e.Message);
				return Fault(402, "Invalid Args");
			}
			message.Text = "TV " + Name + ": " + Describe(message);
			lock (messages)
				messages.Add(message);
			Received?.Invoke(message);
			return Xml(Envelope("<u:" + s.Action + "Response xmlns:u=\"" + s.Type + "\"></u:" + s.Action + "Response>"));
		}

		static void Flatten(XmlElement element, string prefix, Dictionary<string, string> into)
		{
			foreach (var child in element.ChildNodes.OfType<XmlElement>())
			{
				string path = prefix + child.LocalName;
				if (child.ChildNodes.OfType<XmlElement>().Any())
					Flatten(child, path + "/", into);
				else
					into[path] = child.InnerText;
			}
		}

		static string Describe(TvMessage m)
		{
			string F(string path) => m[path] ?? "";
			string Who(string p) => (F(p + "/Number") + (F(p + "/Name") == "" ? "" : " (" + F(p + "/Name") + ")")).Trim();
			string When(string p) => (F(p + "/Date") + " " + F(p + "/Time")).Trim();
			switch (m.Action == "SendKeyCode" ? "key" : m.Category)
			{
				case "key":
					return "key " + F("KeyCode") + " " + F("KeyDescription");
				case "Incoming Call":
					return "Incoming Call from " + Who("Caller") + " to " + Who("Callee") + " at " + When("CallTime");
				case "SMS":
					return "SMS from " + Who("Sender") + " to " + Who("Receiver") + " at " + When("ReceiveTime") + ": " + F("Body");
				case "Schedule Reminder":
					return "Schedule Reminder \"" + F("Subject") + "\" from " + When("StartTime") + " to " + When("EndTime") +
						" at " + F("Location") + " for " + Who("Owner") + ": " + F("Body");
				default:
					return m.Fields.Count == 0 ? "empty message" : "message " + string.Join(", ", m.Fields.Select(f => f.Key + "=" + f.Value));
			}
		}

		public void Dispose()
		{
			ssdp?.Remove(this);
			http.Dispose();
		}
	}
}
