// Stands in for velrevan.ILib's UDP sockets: FakeAsyncUDPSocket with its AsyncUDPSocketTask, and
// FakeAsyncMulticastSocket with its FakeAsyncMulticastSocketTask. Each task receives on its own
// thread and hands every datagram to AsyncUDPSocketHandler.OnReceiveFrom. A multicast group is
// joined only when the address given is one (runs here use 127.0.0.1).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Java.Net;
using SocketAddress = Java.Net.SocketAddress;

namespace velrevan.ILib
{
	public class AsyncUDPSocketTask
	{
		protected readonly DatagramSocket socket;
		readonly AsyncUDPSocketHandler handler;
		int bufferSize = 65536;

		public AsyncUDPSocketTask (DatagramSocket socket, AsyncUDPSocketHandler handler)
		{
			this.socket = socket;
			this.handler = handler;
		}

		public void Bind (SocketAddress address) => socket.Bind (address);

		public void connect (SocketAddress address) => socket.Connect (address);

		public void send (DatagramPacket packet) => socket.Send (packet);

		public void setBufferSize (int size)
		{
			bufferSize = size;
			socket.NetSocket.ReceiveBufferSize = size;
		}

		/// <summary>How long one receive waits, in milliseconds (0: without end); receiving goes on after it.</summary>
		public void setRecvTimeout (int milliseconds) => socket.NetSocket.ReceiveTimeout = milliseconds;

		public void SetMulticastTTL (int ttl)
		{
			socket.NetSocket.SetSocketOption (SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, ttl);
		}

		public void SetMulticastInterface (InetAddress address)
		{
			socket.NetSocket.SetSocketOption (SocketOptionLevel.IP, SocketOptionName.MulticastInterface, address.Address.GetAddressBytes ());
		}

		public void joinMulticastGroup (SocketAddress group, NetworkInterface nic)
		{
			var a = ((InetSocketAddress) group).Address.Address;
			if (a.AddressFamily == AddressFamily.InterNetwork && (a.GetAddressBytes () [0] & 0xF0) == 0xE0)
				socket.NetSocket.SetSocketOption (SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption (a));
		}

		/// <summary>Receives until the socket closes.</summary>
		public void run ()
		{
			while (true) {
				var packet = new DatagramPacket (new byte [bufferSize], bufferSize);
				IPEndPoint local;
				try {
					socket.Receive (packet);
					local = (IPEndPoint) socket.NetSocket.LocalEndPoint;
				} catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset || e.SocketErrorCode == SocketError.ConnectionRefused || e.SocketErrorCode == SocketError.TimedOut) {
					// an earlier send found no one at its port, or the receive timeout passed
					continue;
				} catch (Exception e) when (e is SocketException || e is ObjectDisposedException) {
					return;
				}
				var data = packet.GetData ().AsSpan (0, packet.Length).ToArray ();
				handler.OnReceiveFrom (packet.SocketAddress, new InetAddress (local.Address), local.Port, data, data.Length);
			}
		}

		internal void Close () => socket.Close ();
	}

	public class FakeAsyncUDPSocket
	{
		readonly List<AsyncUDPSocketTask> tasks = new List<AsyncUDPSocketTask> ();

		public AsyncUDPSocketTask Create (DatagramSocket socket, AsyncUDPSocketHandler handler)
		{
			return new AsyncUDPSocketTask (socket, handler);
		}

		public void Start (AsyncUDPSocketTask task)
		{
			lock (tasks)
				tasks.Add (task);
			ILibThreadFactory.Start ("FakeAsyncUDPSocket", task.run);
		}

		/// <summary>Closes the sockets of every started task.</summary>
		public void Stop ()
		{
			lock (tasks) {
				foreach (var t in tasks)
					t.Close ();
				tasks.Clear ();
			}
		}
	}

	public class FakeAsyncMulticastSocketTask : AsyncUDPSocketTask, ForciblyInterruptible
	{
		readonly InetAddress localAddress;

		/// <summary>Bound to the port on every interface, sharing it with other sockets; the owner's
		/// local address is the one given.</summary>
		public FakeAsyncMulticastSocketTask (FakeAsyncMulticastSocket owner, InetAddress localAddress, int port, NetworkInterface nic, AsyncUDPSocketHandler handler)
			: base (new DatagramSocket ((SocketAddress) null), handler)
		{
			this.localAddress = localAddress;
			socket.NetSocket.SetSocketOption (SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			socket.Bind (new InetSocketAddress (new InetAddress (IPAddress.Any), port));
		}

		public InetAddress getLocalAddress () => localAddress;
		public void JoinMulticastGroup (SocketAddress group) => joinMulticastGroup (group, null);
		public void Send (DatagramPacket packet) => send (packet);
		public void SetBufferSize (int size) => setBufferSize (size);
		public void ForceInterrupt () => Close ();
	}

	public class FakeAsyncMulticastSocket
	{
		readonly List<FakeAsyncMulticastSocketTask> tasks = new List<FakeAsyncMulticastSocketTask> ();
		string ownerName = "FakeAsyncMulticastSocket";

		/// <summary>One task, on the loopback address, at a free port.</summary>
		public FakeAsyncMulticastSocket (AsyncUDPSocketHandler handler) : this (0, handler) { }

		public FakeAsyncMulticastSocket (int port, AsyncUDPSocketHandler handler)
		{
			tasks.Add (new FakeAsyncMulticastSocketTask (this, new InetAddress (IPAddress.Loopback), port, null, handler));
		}

		public void Start ()
		{
			foreach (var t in tasks)
				ILibThreadFactory.Start (ownerName, t.run);
		}

		public void Stop ()
		{
			foreach (var t in tasks)
				t.ForceInterrupt ();
		}

		public void JoinMulticastGroup (SocketAddress group) => tasks.ForEach (t => t.JoinMulticastGroup (group));
		public void Send (DatagramPacket packet) => tasks.ForEach (t => t.Send (packet));

		/// <summary>Sends from the task of that local address only.</summary>
		public void Send (DatagramPacket packet, InetAddress localAddress)
		{
			foreach (var t in tasks.Where (t => t.getLocalAddress ().Equals (localAddress)))
				t.Send (packet);
		}

		public void SetBufferSize (int size) => tasks.ForEach (t => t.SetBufferSize (size));
		public void SetMulticastTTL (int ttl) => tasks.ForEach (t => t.SetMulticastTTL (ttl));
		public void setRecvTimeout (int milliseconds) => tasks.ForEach (t => t.setRecvTimeout (milliseconds));

		/// <summary>Names the receiving threads that Start makes.</summary>
		public void SetOwnerName (string name) => ownerName = name;

		public TaskIterator getTaskIterator () => new TaskIterator (tasks.ToList ());

		/// <summary>A java.util.Iterator over the socket's tasks.</summary>
		public class TaskIterator
		{
			readonly List<FakeAsyncMulticastSocketTask> tasks;
			int index;

			public TaskIterator (List<FakeAsyncMulticastSocketTask> tasks) { this.tasks = tasks; }
			public bool hasNext () => index < tasks.Count;
			public object next () => tasks [index++];
		}
	}
}
