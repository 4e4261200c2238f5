// Stands in for the Java classes velrevan.upnp.UPnPStateVariable and velrevan.upnp.UPnPAction of the
// UPnP library: a service's state variable (type, range, step, allowed values, default and value;
// an evented one reports each new value to its service) and an action with its arguments that hands
// a remote call to its GenericRemoteInvokeHandler. Members are named as the binding looks them up.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using Java.Util.Jar;
using Org.Apache.Http.Message;
using velrevan.ILib;

namespace velrevan.upnp
{
	public class UPnPStateVariable
	{
		public string Name, varType, defaultValue, value, min, max;
		public bool isEvented;
		public IList allowedValues;
		public UPnPService mParent;
		string step;

		public UPnPStateVariable (string name, string type, bool evented)
		{
			Name = name;
			varType = type;
			isEvented = evented;
		}

		public string getMinRange () => min;
		public string getMaxRange () => max;
		public string getStep () => step;

		public void SetRange (string minimum, string maximum, string step)
		{
			min = minimum;
			max = maximum;
			this.step = step;
		}

		public string [] GetAllowedValues () => allowedValues?.Cast<string> ().ToArray ();

		public void SetAllowedValues (string [] values)
		{
			allowedValues = values == null ? null : new List<object> (values);
		}

		/// <summary>Also the value while none has been set.</summary>
		public void SetDefaultValue (string v)
		{
			defaultValue = v;
			value ??= v;
		}

		public void SetValue (string v)
		{
			value = v;
			if (isEvented)
				mParent?.StateVariableUpdate (this);
		}

		internal string Describe ()
		{
			var sb = new StringBuilder ("<stateVariable sendEvents=\"").Append (isEvented ? "yes" : "no").Append ("\">");
			Xml.Element (Xml.Element (sb, "name", Name), "dataType", varType);
			Xml.Element (sb, "defaultValue", defaultValue);
			if (allowedValues != null) {
				sb.Append ("<allowedValueList>");
				foreach (string a in allowedValues)
					Xml.Element (sb, "allowedValue", a);
				sb.Append ("</allowedValueList>");
			}
			if (min != null || max != null) {
				sb.Append ("<allowedValueRange>");
				Xml.Element (sb, "minimum", min);
				Xml.Element (sb, "maximum", max);
				Xml.Element (sb, "step", step);
				sb.Append ("</allowedValueRange>");
			}
			return sb.Append ("</stateVariable>").ToString ();
		}

		/// <summary>A state variable of a service description's serviceStateTable.</summary>
		internal static UPnPStateVariable Read (ILibXMLNode n)
		{
			var v = new UPnPStateVariable (Xml.Text (n, "name"), Xml.Text (n, "dataType"), Xml.Attribute (n, "sendEvents") == "yes");
			var range = Xml.Child (n, "allowedValueRange");
			if (range != null)
				v.SetRange (Xml.Text (range, "minimum"), Xml.Text (range, "maximum"), Xml.Text (range, "step"));
			var list = Xml.Child (n, "allowedValueList");
			if (list != null)
				v.SetAllowedValues (Xml.Children (list, "allowedValue").Select (a => a.Text).ToArray ());
			if (Xml.Child (n, "defaultValue") != null)
				v.SetDefaultValue (Xml.Text (n, "defaultValue"));
			return v;
		}
	}

	public class UPnPAction
	{
		public string Name;
		public IList argList;
		public GenericRemoteInvokeHandler mHandler;
		public UPnPService mParent;

		public UPnPAction (string name, IList arguments, GenericRemoteInvokeHandler handler)
		{
			Name = name;
			argList = arguments ?? new List<object> ();
			mHandler = handler;
		}

		internal IEnumerable<UPnPArgument> Arguments => argList.Cast<UPnPArgument> ();

		/// <summary>Runs a call with its in arguments and puts the SOAP answer or fault into the response
		/// (501 Action Failed when the handler fails otherwise).</summary>
		public void ProcessRemoteInvocation (Attributes inArguments, HTTPMessage response)
		{
			var outArguments = new List<object> ();
			try {
				foreach (var a in Arguments.Where (a => a.Direction == ArgumentDirection.IN))
					if (inArguments.GetValue (a.Name) == null)
						throw new UPnPInvokeException (402, "Invalid Args");
				if (mHandler == null)
					throw new UPnPInvokeException (501, "Action Failed");
				mHandler.OnGenericRemoteInvoke (this, inArguments, outArguments);
			} catch (Exception x) {
				var e = x as UPnPInvokeException ?? new UPnPInvokeException (501, "Action Failed");
				response.StatusCode = 500;
				response.StatusData = "Internal Server Error";
				response.AddTag ("Content-Type", "text/xml; charset=\"utf-8\"");
				response.SetStringBuffer (mParent.GetSOAPFault (e.UPnPErrorCode, e.UPnPErrorDescription));
				return;
			}
			var body = new StringBuilder ("<u:").Append (Name).Append ("Response xmlns:u=\"").Append (SecurityElement.Escape (mParent.ServiceType)).Append ("\">");
			foreach (BasicNameValuePair p in outArguments)
				Xml.Element (body, p.Name, p.Value);
			response.AddTag ("Content-Type", "text/xml; charset=\"utf-8\"");
			response.AddTag ("EXT", "");
			response.SetStringBuffer (Xml.Envelope (body.Append ("</u:").Append (Name).Append ("Response>").ToString ()));
		}

		internal string Describe ()
		{
			var sb = Xml.Element (new StringBuilder ("<action>"), "name", Name).Append ("<argumentList>");
			foreach (var a in Arguments) {
				Xml.Element (sb.Append ("<argument>"), "name", a.Name);
				Xml.Element (sb, "direction", a.Direction == ArgumentDirection.IN ? "in" : "out");
				if (a.Direction == ArgumentDirection.RETURN)
					sb.Append ("<retval/>");
				Xml.Element (sb, "relatedStateVariable", a.associatedStateVariable?.Name).Append ("</argument>");
			}
			return sb.Append ("</argumentList></action>").ToString ();
		}
	}
}
