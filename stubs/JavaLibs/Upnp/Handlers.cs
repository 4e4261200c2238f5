// Stands in for the Java interfaces of velrevan.upnp that the UPnP library calls back, and for its
// small classes: ArgumentDirection, UPnPArgument, UPnPInvokeException, GenericInvoke_StateObject
// and UPnPEventSubscriber. Members are named as the binding looks them up.
using System;
using System.Linq;
using Java.Net;
using Java.Util.Jar;
using velrevan.ILib;

namespace velrevan.upnp
{
	public interface UPnPDeviceHandler
	{
		void OnAddedDevice (UPnPDevice device);
		void OnRemovedDevice (UPnPDevice device);
	}

	public interface UPnPServiceEventHandler
	{
		/// <summary>The evented state variables of one NOTIFY, name to value.</summary>
		void OnUPnPEvent (UPnPService service, Attributes variables);
	}

	public interface UPnPService_FinishedParsingSCPD
	{
		void OnFinishedParsingSCPD (UPnPService service, bool success, object userObject);
	}

	public interface GenericInvokeHandler
	{
		/// <summary>errorCode 0 with the out arguments; else the UPnP error code (-1: no answer).</summary>
		void OnGenericInvoke (string action, int errorCode, Attributes outArguments, object state1, object state2);
	}

	public interface GenericRemoteInvokeHandler
	{
		/// <summary>The in arguments of a call; the handler adds the out arguments (BasicNameValuePair)
		/// to <paramref name="outArguments"/> or throws UPnPInvokeException.</summary>
		void OnGenericRemoteInvoke (UPnPAction action, Attributes inArguments, System.Collections.IList outArguments);
	}

	public interface SSDPFindHandler
	{
		void OnFind (InetAddress from, string location, string usn, int maxAge, string searchTarget);
	}

	public interface SSDPServerHandler
	{
		void OnSSDPMessage (HTTPMessage message, InetAddress from, InetAddress receiver, int fromPort);
	}

	public sealed class ArgumentDirection
	{
		public static readonly ArgumentDirection IN = new ArgumentDirection ("IN"), OUT = new ArgumentDirection ("OUT"), RETURN = new ArgumentDirection ("RETURN");
		readonly string name;

		ArgumentDirection (string name) { this.name = name; }

		public static ArgumentDirection [] values () => new [] { IN, OUT, RETURN };

		public static ArgumentDirection valueOf (string name) =>
			values ().FirstOrDefault (d => d.name == name) ?? throw new ArgumentException ("No enum constant velrevan.upnp.ArgumentDirection." + name);

		public override string ToString () => name;
	}

	public class UPnPArgument
	{
		public string Name;
		public ArgumentDirection Direction;
		public UPnPStateVariable associatedStateVariable;

		public UPnPArgument (string name, ArgumentDirection direction, UPnPStateVariable stateVariable)
		{
			Name = name;
			Direction = direction;
			associatedStateVariable = stateVariable;
		}
	}

	/// <summary>A UPnP error of a call: its code and description go back as a SOAP fault.</summary>
	public class UPnPInvokeException : Exception
	{
		public int UPnPErrorCode;
		public string UPnPErrorDescription;

		public UPnPInvokeException (int code, string description) : base (code + " " + description)
		{
			UPnPErrorCode = code;
			UPnPErrorDescription = description;
		}
	}

	public class GenericInvoke_StateObject
	{
		public string methodName;
		public GenericInvokeHandler userCallback;
		public object userStateObject1, userStateObject2;

		public GenericInvoke_StateObject (string methodName, GenericInvokeHandler callback, object state1, object state2)
		{
			this.methodName = methodName;
			userCallback = callback;
			userStateObject1 = state1;
			userStateObject2 = state2;
		}
	}

	/// <summary>A control point subscribed to a hosted service: where its NOTIFYs go (GenaURL), its SID,
	/// the sequence number of its next event and when it runs out (SubscriptionPeriod, ms ticks).</summary>
	public class UPnPEventSubscriber
	{
		public string GenaURL, SubscriptionID = "uuid:" + Guid.NewGuid ();
		public int SequenceID;
		public long SubscriptionPeriod;
		internal readonly System.Collections.Generic.Queue<HTTPMessage> queue = new System.Collections.Generic.Queue<HTTPMessage> ();
		internal bool sending;

		public UPnPEventSubscriber (int timeoutSeconds, string callbackUrl)
		{
			GenaURL = callbackUrl;
			RenewSubscription (timeoutSeconds);
		}

		public bool isValidSubscription () => Environment.TickCount64 < SubscriptionPeriod;

		/// <summary>0 for the first event, then 1, 2, ... wrapping to 1.</summary>
		public int GetNextSequenceID ()
		{
			lock (this) {
				int s = SequenceID;
				SequenceID = s == int.MaxValue ? 1 : s + 1;
				return s;
			}
		}

		public void RenewSubscription (int timeoutSeconds)
		{
			SubscriptionPeriod = Environment.TickCount64 + timeoutSeconds * 1000L;
		}
	}
}
