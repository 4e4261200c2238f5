using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Org.Apache.Http.Message;
using Velrevan.Upnp;
using Xunit;

namespace QuavilorTVNotifier.Tests.Upnp
{
	/// <summary>A hosted lamp device (with an embedded bulb) and a control point, on 127.0.0.1.</summary>
	[Collection ("VELREVAN_SSDP")]
	public class UpnpTests : IDisposable
	{
		const string LampType = "urn:tests:device:Lamp:1", BulbType = "urn:tests:device:Bulb:1", Dimming = "urn:tests:service:Dimming:1";
		/// <summary>
		/// Run in reverse order, so whatever was started last is stopped first.
		/// </summary>
		readonly List<Action> cleanup = new List<Action> ();
		readonly Lamp lamp = new Lamp ();
		/// <summary>
		/// Set by Host; U5 changes their values to trigger events.
		/// </summary>
		UPnPStateVariable level, mode;

		public void Dispose ()
		{
			foreach (var c in Enumerable.Reverse (cleanup))
				c ();
		}

		UPnPDevice Host ()
		{
			// Each hosted device gets a newly picked SSDP port.
			Ssdp.UseFreePort ();
			var device = new UPnPDevice ("Test Lamp", LampType, null) { SerialNumber = "SN-1", Manufacturer = "Tests", ModelName = "Lamp" };
			level = new UPnPStateVariable ("Level", "ui4", true);
			level.SetRange ("0", "100", "5");
			// The default of 10 is the Level value in the first event U5 receives.
			level.SetDefaultValue ("10");
			mode = new UPnPStateVariable ("Mode", "string", false);
			mode.SetAllowedValues (new [] { "On", "Off" });
			var service = new UPnPService (Dimming, "urn:tests:serviceId:Dimming");
			// Only Mode is added here; Level is tied in as the variable behind both SetLevel
			// arguments, and U14 still finds it in the description it reads.
			service.AddStateVariable (mode);
			service.AddAction (new UPnPAction ("SetLevel", new List<UPnPArgument> {
				new UPnPArgument ("NewLevel", ArgumentDirection.In, level), new UPnPArgument ("OldLevel", ArgumentDirection.Out, level) }, lamp));
			device.AddService (service);
			device.AddEmbeddedDevice (new UPnPDevice ("Bulb", BulbType, null));
			device.AddCustomTag ("color", "warm", "urn:tests:custom");
			// The 60 comes back as the max age in U2's search answers.
			device.StartServer (0, 60);
			cleanup.Add (device.StopServer);
			return device;
		}

		(UPnPControlPoint, Devices) Search (string type)
		{
			var devices = new Devices ();
			var cp = new UPnPControlPoint (type, devices);
			cleanup.Add (cp.Stop);
			return (cp, devices);
		}

		UPnPService Found ()
		{
			Host ();
			// Takes the first device reported and expects exactly one Dimming service on it.
			return Search (LampType).Item2.Added.Next ().GetService (Dimming).Single ();
		}

		UPnPService Read ()
		{
			var service = Found ();
			var parsed = new Parsed ();
			// The state argument is null here; U4 checks that a given state object is passed back.
			service.LoadAndProcessSCPD (null, parsed);
			Assert.True (parsed.Next ().ok);
			return service;
		}

		[Fact]
		public void U1_AControlPointReportsAHostedDeviceOnceWithItsDescriptionAndItsByeBye ()
		{
			var hosted = Host ();
			var (cp, devices) = Search (LampType);
			var d = devices.Added.Next ();
			Assert.Equal (("Test Lamp", "SN-1", hosted.DeviceUDN, LampType, "Tests", "Lamp", hosted.LocationURL),
				(d.FriendlyName, d.SerialNumber, d.DeviceUDN, d.DeviceURN, d.Manufacturer, d.ModelName, d.LocationURL));
			var s = d.GetService (Dimming).Single ();
			var at = hosted.LocationURL.Substring (0, hosted.LocationURL.IndexOf ('/', 7));
			Assert.Equal ((at + hosted.GetService (Dimming) [0].ControlURL, at + hosted.GetService (Dimming) [0].EventURL), (s.ControlURL, s.EventURL));
			Assert.Equal ("Bulb", d.EmbeddedDeviceList.Cast<UPnPDevice> ().Single ().FriendlyName);
			Assert.Equal ("warm", d.GetCustomTag ("color", "urn:tests:custom"));
			cp.Refresh ();
			// A refresh must not report the same device a second time within one second.
			Assert.True (devices.Added.Quiet (1000));
			hosted.StopServer ();
			// StopServer runs again from cleanup later.
			Assert.Equal (hosted.DeviceUDN, devices.Removed.Next ().DeviceUDN);
		}

		[Fact]
		public void U1_ADeviceWhoseMaxAgeRunsOutIsRemoved ()
		{
			Ssdp.UseFreePort ();
			using var tv = new Servers.TvServer ("Den", "SN-9", "127.0.0.1", 0);
			// MaxAge stays at its default of 1 second, so the entry expires soon after replies
			// stop.
			var responder = new Responder { Type = Servers.TvServer.DeviceType, Location = tv.DescriptionUrl, Usn = tv.Udn + "::" + Servers.TvServer.DeviceType };
			var server = new SSDPServer (responder);
			cleanup.Add (server.Stop);
			cleanup.Add (responder.Stop);
			var devices = Search (Servers.TvServer.DeviceType).Item2;
			Assert.Equal ("Den", devices.Added.Next ().FriendlyName);
			// With no more replies the entry is not renewed, and the control point reports the
			// removal.
			responder.Answering = false;
			Assert.Equal ("Den", devices.Removed.Next ().FriendlyName);
		}

		[Theory]
		[InlineData ("upnp:rootdevice", "{0}::upnp:rootdevice")]
		[InlineData ("{0}", "{0}")]
		[InlineData (LampType, "{0}::" + LampType)]
		[InlineData (Dimming, "{0}::" + Dimming)]
		public void U2_AHostedDeviceAnswersSearchesForWhatItHolds (string target, string usn)
		{
			var hosted = Host ();
			var finds = new Finds ();
			var ssdp = new SSDP { OnFind = finds };
			cleanup.Add (ssdp.Stop);
			// {0} stands for the device UDN: a search for upnp:rootdevice is answered with USN
			// "UDN::upnp:rootdevice", while a search for the bare UDN is answered with the UDN
			// alone.
			ssdp.Find (string.Format (target, hosted.DeviceUDN));
			Assert.Equal ($"127.0.0.1 {hosted.LocationURL} {string.Format (usn, hosted.DeviceUDN)} 60 {string.Format (target, hosted.DeviceUDN)}", finds.Next ());
			var bulb = hosted.GetDevice (BulbType).Single ();
			Assert.Equal ((hosted.DeviceUDN, "urn:tests:serviceId:Dimming"), (bulb.RootDevice.DeviceUDN, hosted.GetServiceByID ("urn:tests:serviceId:Dimming").ServiceID));
		}

		[Fact]
		public void U3_GenericInvokeReturnsTheOutArgumentsOfTheHostedAction ()
		{
			var service = Found ();
			var answers = new Answers ();
			var state = new Java.Lang.Object ();
			// The state object goes in with the call, and Assert.Same checks that the answer
			// returns the same instance.
			service.GenericInvoke ("SetLevel", new [] { new BasicNameValuePair ("NewLevel", "42") }, state, null, answers);
			Assert.Equal ("SetLevel NewLevel=42", lamp.Calls.Next ());
			var a = answers.Next ();
			// Code 0 marks success, and "10" is the OldLevel that Lamp adds.
			Assert.Equal (("SetLevel", 0, "10"), (a.action, a.code, a.values.GetValue ("OldLevel")));
			Assert.Same (state, a.state);
		}

		[Fact]
		public void AHostedActionsHandlerSeesTheCallersAddressAndItsOwn ()
		{
			lamp.Device = Host ();
			var service = Search (LampType).Item2.Added.Next ().GetService (Dimming).Single ();
			service.GenericInvoke ("SetLevel", new [] { new BasicNameValuePair ("NewLevel", "42") }, null, null, new Answers ());
			// Discards the first line, the action record, so the next line is the address record
			// written because Device is set.
			lamp.Calls.Next ();
			// The caller port can be any positive number, while the receiver port must equal the
			// port in the device's LocationURL.
			Assert.Matches ($@"^from 127\.0\.0\.1:[1-9]\d* to 127\.0\.0\.1:{new Uri (lamp.Device.LocationURL).Port}$", lamp.Calls.Next ());
		}

		[Theory]
		[InlineData ("Dim", "NewLevel", 401, "Invalid Action")]
		[InlineData ("SetLevel", "Level", 402, "Invalid Args")]
		[InlineData ("SetLevel", "NewLevel", 714, "No such level")]
		public void U3_AFailedCallReturnsItsUPnPError (string action, string argument, int code, string description)
		{
			var service = Found ();
			// Error is set in every case but is only thrown when the call reaches Lamp: "Dim"
			// fails with 401 and the unknown argument "Level" fails with 402 before that, and only
			// the valid call gets 714.
			lamp.Error = new UPnPInvokeException (714, "No such level");
			var answers = new Answers ();
			service.GenericInvoke (action, new [] { new BasicNameValuePair (argument, "1") }, null, null, answers);
			var a = answers.Next ();
			Assert.Equal ((code, description), (a.code, a.values.GetValue ("errorDescription")));
		}

		[Fact]
		public void U4_LoadAndProcessSCPDReadsActionsArgumentsAndStateVariables ()
		{
			var service = Found ();
			var parsed = new Parsed ();
			var state = new Java.Lang.Object ();
			// Before the description is loaded the service knows no actions.
			Assert.False (service.HasAction ("SetLevel"));
			service.LoadAndProcessSCPD (state, parsed);
			var p = parsed.Next ();
			Assert.True (p.ok && service.IsScpdLoadAttempted && p.service.HasAction ("SetLevel") && !service.HasAction ("Dim"));
			Assert.Same (state, p.state);
			var args = service.GetActionParameters ("SetLevel");
			// Direction.Name() gives "IN" or "OUT".
			Assert.Equal (new [] { "NewLevel IN", "OldLevel OUT" }, args.Select (x => x.Name + " " + x.Direction.Name ()));
			Assert.Same (ArgumentDirection.In, args [0].Direction);
			Assert.Equal ("Level", service.GetActionParameterStateVariable ("SetLevel", "NewLevel").Name);
			Assert.True (service.HasStateVariable ("Mode") && !service.HasStateVariable ("Color"));
		}

		[Fact]
		public void U14_StateVariablesKeepTheirTypeRangeStepAndAllowedValuesAcrossTheDescription ()
		{
			var service = Read ();
			var l = service.GetStateVariable ("Level");
			var m = service.GetStateVariable ("Mode");
			Assert.Equal (("ui4", true, "0", "100", "5"), (l.VarType, l.IsEvented, l.MinRange, l.MaxRange, l.Step));
			Assert.Equal (("string", false, null), (m.VarType, m.IsEvented, m.MinRange));
			Assert.Equal (new [] { "On", "Off" }, m.GetAllowedValues ());
			// Level has a range but no allowed values, so it returns null, just as Mode returns
			// null for MinRange.
			Assert.Null (l.GetAllowedValues ());
		}

		[Fact]
		public void U5_EventedChangesReachTheSubscriberInOrderUntilItCancels ()
		{
			var service = Found ();
			var events = new Events ();
			service.EventedParametersCallback = events;
			service.SubscribeForEvents ();
			// The first event after subscribing carries the current Level, which is the default of
			// 10.
			Assert.Equal ("10", events.Next ().GetValue ("Level"));
			// Mode is not evented, so this change sends no event; the expected strings hold only
			// levels, because the events carry no Mode value.
			mode.SetValue ("Off");
			foreach (var v in new [] { "20", "30", "40" })
				level.SetValue (v);
			Assert.Equal (new [] { "20", "30", "40" }, new [] { events.Next (), events.Next (), events.Next () }.Select (e => e.GetValue ("Level") + e.GetValue ("Mode")));
			service.CancelSubscriptionForEvents ();
			level.SetValue ("50");
			// After the subscription is cancelled, no event may arrive within one second.
			Assert.True (events.Quiet (1000));
		}

		[Fact]
		public void U6_SSDPServerHandsOverSearchesAndFindReportsAnswersSentRaw ()
		{
			Ssdp.UseFreePort ();
			var responder = new Responder { Type = "urn:tests:device:Raw:1", Location = "http://127.0.0.1:1/d.xml", Usn = "uuid:raw::urn:tests:device:Raw:1", MaxAge = 90 };
			var server = new SSDPServer (responder);
			cleanup.Add (server.Stop);
			cleanup.Add (responder.Stop);
			var finds = new Finds ();
			var ssdp = new SSDP { OnFind = finds };
			cleanup.Add (ssdp.Stop);
			ssdp.Find ("urn:tests:device:Raw:1");
			// The responder logs the search with the MX value SSDP.MxTimeout, and its MaxAge of 90
			// shows up in the Finds line.
			Assert.Equal ("M-SEARCH urn:tests:device:Raw:1 MX " + SSDP.MxTimeout, responder.Next ());
			Assert.Equal ("127.0.0.1 http://127.0.0.1:1/d.xml uuid:raw::urn:tests:device:Raw:1 90 urn:tests:device:Raw:1", finds.Next ());
		}

		[Fact]
		public void TheAppStyleControlPointFindsTheTvStandIn ()
		{
			Ssdp.UseFreePort ();
			using var ssdp = new Servers.SsdpServer (Servers.SsdpServer.FromSetting ());
			using var tv = new Servers.TvServer ("Living Room", "SN-42", "127.0.0.1", 0, ssdp);
			var d = Search ("urn:quavilor.com:device:PersonalMessageReceiver:1").Item2.Added.Next ();
			Assert.Equal (("Living Room", "SN-42", "127.0.0.1"), (d.FriendlyName, d.SerialNumber, d.LocationURL.Substring (7, d.LocationURL.IndexOf (':', 7) - 7)));
		}
	}
}
