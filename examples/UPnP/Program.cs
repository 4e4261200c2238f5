// Example for the UPnP binding: hosts a small device, finds it with a control point, calls its
// action and prints what comes back. Run with VELREVAN_SSDP=127.0.0.1:PORT.
using System;
using System.Collections.Generic;
using System.Threading;
using Java.Util.Jar;
using Org.Apache.Http.Message;
using Velrevan.Upnp;

class Greeter : Java.Lang.Object, IGenericRemoteInvokeHandler
{
	public void OnGenericRemoteInvoke (UPnPAction p0, Attributes p1, IList<BasicNameValuePair> p2)
	{
		// The output pair's name must match the Out argument "Greeting", because that is the name
		// the caller reads back.
		p2.Add (new BasicNameValuePair ("Greeting", "Hello, " + p1.GetValue ("Name") + "!"));
	}
}

class Found : Java.Lang.Object, IUPnPDeviceHandler, IGenericInvokeHandler
{
	public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();

	public void OnAddedDevice (UPnPDevice p0)
	{
		Console.WriteLine ($"found {p0.FriendlyName} (serial {p0.SerialNumber}, {p0.DeviceURN}) at {p0.LocationURL}");
		foreach (var s in p0.GetService (Program.ServiceType))
			Console.WriteLine ($"  service {s.ServiceID}: control {s.ControlURL}, events {s.EventURL}");
		// Passing this as handler routes the answer to OnGenericInvoke. The call goes to the first
		// service of ServiceType.
		p0.GetService (Program.ServiceType) [0].GenericInvoke ("Greet", new [] { new BasicNameValuePair ("Name", "example") }, null, null, this);
	}

	public void OnRemovedDevice (UPnPDevice p0) => Console.WriteLine ($"removed {p0.FriendlyName}");

	public void OnGenericInvoke (string p0, int p1, Attributes p2, Java.Lang.Object p3, Java.Lang.Object p4)
	{
		// A p1 of 0 means the action succeeded. Any other value is a UPnP error code.
		Console.WriteLine (p1 == 0 ? $"{p0} answered: {p2.GetValue ("Greeting")}" : $"{p0} failed with UPnP error {p1}");
		Done.Set ();
	}
}

static class Program
{
	public const string DeviceType = "urn:example:device:Greeter:1", ServiceType = "urn:example:service:Greeting:1";

	static int Main ()
	{
		var ssdp = Environment.GetEnvironmentVariable ("VELREVAN_SSDP");
		// Only a loopback SSDP address is accepted. Anything else exits with code 2 before a
		// device is hosted.
		if (string.IsNullOrEmpty (ssdp) || !ssdp.StartsWith ("127.0.0.1:")) {
			Console.Error.WriteLine ("usage: VELREVAN_SSDP=127.0.0.1:PORT dotnet run --project examples/UPnP");
			return 2;
		}
		var device = new UPnPDevice ("Example Greeter", DeviceType, null) { SerialNumber = "EX-1", Manufacturer = "Example" };
		// One string state variable backs both the In and the Out argument.
		var text = new UPnPStateVariable ("A_ARG_TYPE_Text", "string", false);
		var service = new UPnPService (ServiceType, "urn:example:serviceId:Greeting");
		service.AddAction (new UPnPAction ("Greet", new List<UPnPArgument> {
			new UPnPArgument ("Name", ArgumentDirection.In, text), new UPnPArgument ("Greeting", ArgumentDirection.Out, text) }, new Greeter ()));
		device.AddService (service);
		device.StartServer (0, 60);
		Console.WriteLine ($"hosting {device.FriendlyName} at {device.LocationURL}, SSDP on {ssdp}");

		var found = new Found ();
		var cp = new UPnPControlPoint (DeviceType, found);
		// Done is set only when the Greet call answers. So the 10 s cover both discovery and the
		// call.
		bool done = found.Done.Wait (10000);
		cp.Stop ();
		device.StopServer ();
		if (!done)
			Console.Error.WriteLine ("nothing found");
		// Exit code 0 means the answer came back, 1 means nothing came back in time, and 2 is a
		// usage error.
		return done ? 0 : 1;
	}
}
