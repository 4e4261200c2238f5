/*
 * Tests the ILib UDP wrappers. Datagrams records each datagram as text, sender address and port,
 * and the local port. One test sends between two tasks and then through a multicast socket that
 * hears its own send on loopback; the other checks that a connected task still receives after
 * sending to a port with no listener.
 */
using Java.Net;
using Velrevan.ILib;
using Xunit;
using static QuavilorTVNotifier.Tests.ILib.Net;
using SocketAddress = Java.Net.SocketAddress;

namespace QuavilorTVNotifier.Tests.ILib
{
	public class UdpTests
	{
		class Datagrams : Recorder, IAsyncUDPSocketHandler
		{
			public void OnReceiveFrom (SocketAddress p0, InetAddress p1, int p2, byte [] p3, int p4)
			{
				var from = (InetSocketAddress) p0;
				Add ($"{Text (p3, p4)} from {from.Address.HostAddress}:{from.Port} at {p2}");
			}
		}

		[Fact]
		public void U12_UdpTasksAndTheMulticastSocketSendAndReceiveDatagrams ()
		{
			var udp = new FakeAsyncUDPSocket ();
			var inbox = new Datagrams ();
			// A null address creates an unbound socket, which task.Bind then binds to a loopback
			// port.
			var receiving = new DatagramSocket ((SocketAddress) null);
			var task = udp.Create (receiving, inbox);
			task.Bind (new InetSocketAddress (Loopback, 0));
			udp.Start (task);
			var sending = new DatagramSocket (new InetSocketAddress (Loopback, 0));
			udp.Create (sending, new Datagrams ()).Send (new DatagramPacket (Bytes ("hello"), 5, Loopback, receiving.LocalPort));
			// The sender's own bound port shows as the source, and the receiving socket's port as
			// the local port.
			Assert.Equal ($"hello from 127.0.0.1:{sending.LocalPort} at {receiving.LocalPort}", inbox.Next ());
			udp.Stop ();

			int port = FreePort ();
			var ssdp = new FakeAsyncMulticastSocket (port, inbox);
			// The socket joins a group at its own loopback port, so its send comes back to itself.
			ssdp.JoinMulticastGroup (new InetSocketAddress (Loopback, port));
			ssdp.Start ();
			ssdp.Send (new DatagramPacket (Bytes ("M-SEARCH"), 8, Loopback, port));
			Assert.Equal ($"M-SEARCH from 127.0.0.1:{port} at {port}", inbox.Next ());
			ssdp.Stop ();
		}

		[Fact]
		public void AConnectedTaskKeepsReceivingAfterASendToAClosedPort ()
		{
			var udp = new FakeAsyncUDPSocket ();
			var inbox = new Datagrams ();
			var socket = new DatagramSocket (new InetSocketAddress (Loopback, 0));
			var task = udp.Create (socket, inbox);
			int peerPort = FreePort ();
			// Connected to the peer's port before anything listens there.
			task.Connect (new InetSocketAddress (Loopback, peerPort));
			udp.Start (task);
			task.Send (new DatagramPacket (Bytes ("anyone?"), 7, Loopback, peerPort));
			// Waits after the send to the closed port before the peer opens on that port and
			// replies.
			System.Threading.Thread.Sleep (300);
			// Bound to peerPort so the reply comes from the connected address.
			using var peer = new System.Net.Sockets.UdpClient (new System.Net.IPEndPoint (System.Net.IPAddress.Loopback, peerPort));
			peer.Send (Bytes ("late"), 4, "127.0.0.1", socket.LocalPort);
			Assert.Equal ($"late from 127.0.0.1:{peerPort} at {socket.LocalPort}", inbox.Next ());
			udp.Stop ();
		}
	}
}
