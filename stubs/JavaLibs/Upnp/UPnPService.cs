// Stands in for the Java class velrevan.upnp.UPnPService of the UPnP library. Hosted: its service
// description (SCPD), SOAP control and GENA eventing (SUBSCRIBE, UNSUBSCRIBE, NOTIFY in sequence) on
// its device's web server. Found by a control point: SOAP calls (GenericInvoke), reading its SCPD
// and subscribing to its events, renewed before they run out. Members are named as the binding
// looks them up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using Java.Util;
using Hashtable = Java.Util.Hashtable;
using Java.Util.Jar;
using Org.Apache.Http;
using Org.Apache.Http.Message;
using velrevan.ILib;

namespace velrevan.upnp
{
	public class UPnPService
	{
		/// <summary>The port of control points' event callback servers (0: a free one).</summary>
		public static int EventCallbackPort;
		const int SubscriptionSeconds = 1800;

		public string ServiceType, ServiceID, ControlURL, EventURL, SubscriptionSID;
		internal string SCPDURL;
		public UPnPDevice Parent;
		public IList actionList = new List<object> (), stateVariableList = new List<object> ();
		public Hashtable subscriptionTable = new Hashtable ();
		public object userObject;
		public UPnPServiceEventHandler EventedParametersCallback;
		public AsyncHttpServerHandler mOnServiceHTTP;
		bool scpdLoadAttempted;
		string callbackPath;

		/// <summary>A service to host, of that type and ID.</summary>
		public UPnPService (string serviceType, string serviceID)
		{
			ServiceType = serviceType;
			ServiceID = serviceID;
			mOnServiceHTTP = new Pages (this);
		}

		/// <summary>A service of a device description, its addresses made absolute.</summary>
		public UPnPService (ILibXMLNode n, UPnPDevice parent)
		{
			Parent = parent;
			ServiceType = Xml.Text (n, "serviceType");
			ServiceID = Xml.Text (n, "serviceId");
			SCPDURL = Xml.Resolve (parent.BaseURL, Xml.Text (n, "SCPDURL"));
			ControlURL = Xml.Resolve (parent.BaseURL, Xml.Text (n, "controlURL"));
			EventURL = Xml.Resolve (parent.BaseURL, Xml.Text (n, "eventSubURL"));
		}

		FakeAsyncHttpClient Client => Parent.GetRootDevice ().Client;
		internal IEnumerable<UPnPAction> Actions => actionList.Cast<UPnPAction> ();
		internal IEnumerable<UPnPStateVariable> Variables => stateVariableList.Cast<UPnPStateVariable> ();

		public bool isScpdLoadAttempted () => scpdLoadAttempted;

		public void AddAction (UPnPAction action)
		{
			action.mParent = this;
			actionList.Add (action);
			foreach (var a in action.Arguments)
				if (a.associatedStateVariable != null && !stateVariableList.Contains (a.associatedStateVariable))
					AddStateVariable (a.associatedStateVariable);
		}

		public void AddStateVariable (UPnPStateVariable v)
		{
			v.mParent = this;
			stateVariableList.Add (v);
		}

		public bool HasAction (string name) => Actions.Any (a => a.Name == name);
		public bool HasStateVariable (string name) => getStateVariable (name) != null;
		public UPnPStateVariable getStateVariable (string name) => Variables.FirstOrDefault (v => v.Name == name);
		public IList GetActionParameters (string action) => Actions.FirstOrDefault (a => a.Name == action)?.argList;

		public UPnPStateVariable GetActionParameterStateVariable (string action, string parameter) =>
			GetActionParameters (action)?.Cast<UPnPArgument> ().FirstOrDefault (a => a.Name == parameter)?.associatedStateVariable;

		public string GetSCPD ()
		{
			var sb = new StringBuilder ("<?xml version=\"1.0\"?>\n<scpd xmlns=\"urn:schemas-upnp-org:service-1-0\"><specVersion><major>1</major><minor>0</minor></specVersion><actionList>");
			foreach (var a in Actions)
				sb.Append (a.Describe ());
			sb.Append ("</actionList><serviceStateTable>");
			foreach (var v in Variables)
				sb.Append (v.Describe ());
			return sb.Append ("</serviceStateTable></scpd>\n").ToString ();
		}

		public string GetSOAPFault (int code, string description) =>
			Xml.Envelope ("<s:Fault><faultcode>s:Client</faultcode><faultstring>UPnPError</faultstring><detail><UPnPError xmlns=\"urn:schemas-upnp-org:control-1-0\"><errorCode>" +
				code + "</errorCode>" + Xml.Element (new StringBuilder (), "errorDescription", description) + "</UPnPError></detail></s:Fault>");

		/// <summary>Reads the SCPD at the service's address into its actions and state variables; a
		/// hosted service has them already.</summary>
		public void LoadAndProcessSCPD (object userObject, UPnPService_FinishedParsingSCPD handler)
		{
			scpdLoadAttempted = true;
			if (SCPDURL == null) {
				handler.OnFinishedParsingSCPD (this, true, userObject);
				return;
			}
			Client.AddRequest (Request ("GET", SCPDURL), SCPDURL, null, new Answer (r =>
				handler.OnFinishedParsingSCPD (this, r != null && r.StatusLine.StatusCode == 200 && ReadSCPD (Body (r)), userObject)));
		}

		bool ReadSCPD (string scpd)
		{
			var root = Xml.Root (scpd);
			if (root?.Name != "scpd")
				return false;
			var variables = Xml.Children (Xml.Child (root, "serviceStateTable"), "stateVariable").Select (UPnPStateVariable.Read).ToList ();
			var actions = new List<UPnPAction> ();
			foreach (var a in Xml.Children (Xml.Child (root, "actionList"), "action")) {
				var args = new List<object> ();
				foreach (var g in Xml.Children (Xml.Child (a, "argumentList"), "argument")) {
					var d = Xml.Text (g, "direction") == "in" ? ArgumentDirection.IN : Xml.Child (g, "retval") != null ? ArgumentDirection.RETURN : ArgumentDirection.OUT;
					args.Add (new UPnPArgument (Xml.Text (g, "name"), d, variables.FirstOrDefault (v => v.Name == Xml.Text (g, "relatedStateVariable"))));
				}
				actions.Add (new UPnPAction (Xml.Text (a, "name"), args, null));
			}
			stateVariableList.Clear ();
			actionList.Clear ();
			variables.ForEach (AddStateVariable);
			actions.ForEach (AddAction);
			return true;
		}

		/// <summary>Sends the SOAP call; the out arguments or the UPnP error (with its
		/// errorDescription) go to the handler.</summary>
		public void GenericInvoke (string action, BasicNameValuePair [] arguments, object state1, object state2, GenericInvokeHandler handler)
		{
			var body = new StringBuilder ("<u:").Append (action).Append (" xmlns:u=\"").Append (SecurityElement.Escape (ServiceType)).Append ("\">");
			foreach (var p in arguments ?? new BasicNameValuePair [0])
				Xml.Element (body, p.Name, p.Value ?? "");
			var m = Request ("POST", ControlURL);
			m.AddTag ("Content-Type", "text/xml; charset=\"utf-8\"");
			m.AddTag ("SOAPACTION", "\"" + ServiceType + "#" + action + "\"");
			m.SetStringBuffer (Xml.Envelope (body.Append ("</u:").Append (action).Append ('>').ToString ()));
			var call = new GenericInvoke_StateObject (action, handler, state1, state2);
			Client.AddRequest (m, ControlURL, call, new Answer (r => Answered (call, r)));
		}

		static void Answered (GenericInvoke_StateObject call, IHttpResponse r)
		{
			var answer = Xml.Child (Xml.Child (Xml.Root (r == null ? null : Body (r)), "Body"), null);
			var values = new Attributes ();
			int code = -1;
			if (r?.StatusLine.StatusCode == 200 && answer?.Name == call.methodName + "Response") {
				code = 0;
				foreach (var c in Xml.Children (answer))
					values.PutValue (c.Name, c.Text);
			} else if (answer?.Name == "Fault") {
				var error = Xml.Child (Xml.Child (answer, "detail"), "UPnPError");
				if (int.TryParse (Xml.Text (error, "errorCode"), out int n))
					code = n;
				values.PutValue ("errorDescription", Xml.Text (error, "errorDescription") ?? "");
			}
			call.userCallback.OnGenericInvoke (call.methodName, code, code == -1 ? null : values, call.userStateObject1, call.userStateObject2);
		}

		/// <summary>Subscribes at the event address; each NOTIFY goes to EventedParametersCallback.</summary>
		public void SubscribeForEvents ()
		{
			var cp = Parent.GetRootDevice ().ParentCP;
			callbackPath = cp.Listen (this, new Notified (this));
			var m = Request ("SUBSCRIBE", EventURL);
			m.AddTag ("CALLBACK", "<http://" + cp.LocalHost + ":" + cp.WS.getLocalPort () + callbackPath + ">");
			m.AddTag ("NT", "upnp:event");
			Subscribe (m);
		}

		void Subscribe (HTTPMessage m)
		{
			m.AddTag ("TIMEOUT", "Second-" + SubscriptionSeconds);
			Client.AddRequest (m, EventURL, null, new Answer (r => {
				var sid = r?.StatusLine.StatusCode == 200 ? r.GetFirstHeader ("SID")?.Value : null;
				var cp = Parent.GetRootDevice ().ParentCP;
				if (sid == null || callbackPath == null)
					return;
				SubscriptionSID = sid;
				cp.deviceMonitor.AddObject (this, Seconds (r.GetFirstHeader ("TIMEOUT")?.Value) * 500, new Renew (this));
			}));
		}

		sealed class Renew : SmartTimerHandler
		{
			readonly UPnPService s;
			public Renew (UPnPService s) { this.s = s; }

			public void OnSmartTimerExpired (object o)
			{
				if (s.SubscriptionSID == null)
					return;
				var m = s.Request ("SUBSCRIBE", s.EventURL);
				m.AddTag ("SID", s.SubscriptionSID);
				s.Subscribe (m);
			}
		}

		public void CancelSubscriptionForEvents ()
		{
			var cp = Parent.GetRootDevice ().ParentCP;
			if (callbackPath != null)
				cp.WS.UnRegisterVirtualDirectory (callbackPath);
			callbackPath = null;
			cp.deviceMonitor.RemoveObject (this);
			if (SubscriptionSID == null)
				return;
			var m = Request ("UNSUBSCRIBE", EventURL);
			m.AddTag ("SID", SubscriptionSID);
			SubscriptionSID = null;
			Client.AddRequest (m, EventURL, null, new Answer (_ => { }));
		}

		/// <summary>Hosted: sends the variable's new value to every subscriber still subscribed.</summary>
		public void StateVariableUpdate (UPnPStateVariable v)
		{
			foreach (var s in Subscribers ())
				Notify (s, new [] { v });
		}

		List<UPnPEventSubscriber> Subscribers ()
		{
			var all = new List<UPnPEventSubscriber> ();
			lock (subscriptionTable) {
				var keys = subscriptionTable.Keys ();
				while (keys.HasMoreElements ()) {
					var s = (UPnPEventSubscriber) subscriptionTable.Get (keys.NextElement ());
					if (s.isValidSubscription ())
						all.Add (s);
					else
						subscriptionTable.Remove (s.SubscriptionID);
				}
			}
			return all;
		}

		/// <summary>Queues a NOTIFY with the next sequence number; each is sent after the one before
		/// it was answered, so the subscriber gets them in order.</summary>
		void Notify (UPnPEventSubscriber s, IEnumerable<UPnPStateVariable> vs)
		{
			var body = new StringBuilder ("<?xml version=\"1.0\"?>\n<e:propertyset xmlns:e=\"urn:schemas-upnp-org:event-1-0\">");
			foreach (var v in vs)
				Xml.Element (body.Append ("<e:property>"), v.Name, v.value ?? "").Append ("</e:property>");
			var m = Request ("NOTIFY", s.GenaURL);
			m.AddTag ("Content-Type", "text/xml; charset=\"utf-8\"");
			m.AddTag ("NT", "upnp:event");
			m.AddTag ("NTS", "upnp:propchange");
			m.AddTag ("SID", s.SubscriptionID);
			m.SetStringBuffer (body.Append ("</e:propertyset>\n").ToString ());
			lock (s) {
				m.AddTag ("SEQ", s.GetNextSequenceID ().ToString ());
				s.queue.Enqueue (m);
				if (!s.sending)
					SendNext (s);
			}
		}

		void SendNext (UPnPEventSubscriber s)
		{
			lock (s) {
				s.sending = s.queue.Count > 0;
				if (s.sending)
					Client.AddRequest (s.queue.Dequeue (), s.GenaURL, null, new Answer (_ => SendNext (s)));
			}
		}

		HTTPMessage Request (string method, string url)
		{
			var u = new Uri (url);
			var m = new HTTPMessage { Directive = method, DirectiveObj = u.PathAndQuery };
			m.AddTag ("HOST", u.Authority);
			return m;
		}

		static string Body (IHttpResponse r) => Encoding.UTF8.GetString (FakeAsyncHttpClient.GetBufferFromResponse (r));

		static int Seconds (string timeout) =>
			timeout != null && timeout.StartsWith ("Second-", StringComparison.OrdinalIgnoreCase) && int.TryParse (timeout.Substring (7), out int n) && n > 0 ? n : SubscriptionSeconds;

		sealed class Answer : AsyncHttpClientHandler
		{
			readonly Action<IHttpResponse> then;
			public Answer (Action<IHttpResponse> then) { this.then = then; }
			public void OnResponse (IHttpResponse response, IHttpRequest request, object state) => then (response);
		}

		/// <summary>Control point side: a NOTIFY of this subscription.</summary>
		sealed class Notified : AsyncHttpServerHandler
		{
			readonly UPnPService s;
			public Notified (UPnPService s) { this.s = s; }

			public void OnRequest (HTTPMessage request, HTTPMessage response)
			{
				var values = new Attributes ();
				foreach (var p in Xml.Children (Xml.Root (request.GetStringBuffer ()), "property"))
					foreach (var v in Xml.Children (p))
						values.PutValue (v.Name, v.Text);
				if (request.Directive != "NOTIFY" || values.Size () == 0) {
					response.StatusCode = 400;
					response.StatusData = "Bad Request";
					return;
				}
				s.EventedParametersCallback?.OnUPnPEvent (s, values);
			}
		}

		/// <summary>Hosted: the SCPD, control and event addresses of the service.</summary>
		sealed class Pages : AsyncHttpServerHandler
		{
			readonly UPnPService s;
			public Pages (UPnPService s) { this.s = s; }

			public void OnRequest (HTTPMessage request, HTTPMessage response)
			{
				string path = request.DirectiveObj.Split ('?') [0];
				if (request.Directive == "GET" && path == s.SCPDPath) {
					response.AddTag ("Content-Type", "text/xml; charset=\"utf-8\"");
					response.SetStringBuffer (s.GetSCPD ());
				} else if (request.Directive == "POST" && path == s.ControlURL)
					s.Control (request, response);
				else if (path == s.EventURL && (request.Directive == "SUBSCRIBE" || request.Directive == "UNSUBSCRIBE"))
					s.Gena (request, response);
				else {
					response.StatusCode = 404;
					response.StatusData = "Not Found";
				}
			}
		}

		internal string SCPDPath;

		void Control (HTTPMessage request, HTTPMessage response)
		{
			var call = Xml.Child (Xml.Child (Xml.Root (request.GetStringBuffer ()), "Body"), null);
			var action = Actions.FirstOrDefault (a => a.Name == call?.Name);
			if (action == null) {
				response.StatusCode = 500;
				response.StatusData = "Internal Server Error";
				response.AddTag ("Content-Type", "text/xml; charset=\"utf-8\"");
				response.SetStringBuffer (GetSOAPFault (401, "Invalid Action"));
				return;
			}
			var inArguments = new Attributes ();
			foreach (var c in Xml.Children (call))
				inArguments.PutValue (c.Name, c.Text);
			UPnPDevice.caller = request;
			try {
				action.ProcessRemoteInvocation (inArguments, response);
			} finally {
				UPnPDevice.caller = null;
			}
		}

		void Gena (HTTPMessage request, HTTPMessage response)
		{
			var sid = request.GetTag ("SID");
			var callback = request.GetTag ("CALLBACK");
			UPnPEventSubscriber s;
			lock (subscriptionTable)
				s = sid == null ? null : (UPnPEventSubscriber) subscriptionTable.Get (sid);
			int seconds = Seconds (request.GetTag ("TIMEOUT"));
			if (request.Directive == "UNSUBSCRIBE" || s != null) {
				if (s != null && request.Directive == "UNSUBSCRIBE")
					subscriptionTable.Remove (sid);
				else
					s?.RenewSubscription (seconds);
			} else if (sid == null && callback != null && request.GetTag ("NT") == "upnp:event") {
				s = new UPnPEventSubscriber (seconds, callback.Trim ().TrimStart ('<').Split ('>') [0]);
				subscriptionTable.Put (s.SubscriptionID, s);
			}
			if (s == null) {
				response.StatusCode = 412;
				response.StatusData = "Precondition Failed";
				return;
			}
			if (request.Directive == "UNSUBSCRIBE")
				return;
			response.AddTag ("SID", s.SubscriptionID);
			response.AddTag ("TIMEOUT", "Second-" + seconds);
			if (sid == null)
				Notify (s, Variables.Where (v => v.isEvented).ToList ());
		}
	}
}
