// Stand-in for Xamarin.Android's Mono.Android: the working part of java.net's datagram, server and
// stream sockets, over .NET sockets, as the UPnP library's Java side and its callers use them.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Java.Net
{
	public partial class DatagramPacket
	{
		readonly byte [] data;

		public DatagramPacket (byte [] data, int length)
		{
			this.data = data;
			Length = length;
		}

		public DatagramPacket (byte [] data, int length, InetAddress address, int port) : this (data, length)
		{
			Address = address;
			Port = port;
		}

		public virtual byte [] GetData () => data;
		public virtual int Length { get; set; }
		public virtual InetAddress Address { get; set; }
		public virtual int Port { get; set; }
		public virtual SocketAddress SocketAddress => new InetSocketAddress (Address, Port);
	}

	public partial class DatagramSocket
	{
		/// <summary>Bound to a free port of every interface.</summary>
		public DatagramSocket () : this (new InetSocketAddress (new InetAddress (IPAddress.Any), 0)) { }

		/// <summary>Bound to the address, or left unbound when it is null.</summary>
		public DatagramSocket (SocketAddress bindaddr)
		{
			NetSocket = new System.Net.Sockets.Socket (AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
			if (bindaddr != null)
				Bind (bindaddr);
		}

		public System.Net.Sockets.Socket NetSocket { get; }

		public virtual int LocalPort => NetSocket.LocalEndPoint is IPEndPoint e ? e.Port : -1;

		public virtual void Bind (SocketAddress address) => NetSocket.Bind (EndPointOf (address));

		public virtual void Connect (SocketAddress address) => NetSocket.Connect (EndPointOf (address));

		public virtual void Send (DatagramPacket p)
		{
			if (p.Address == null)
				NetSocket.Send (p.GetData (), 0, p.Length, SocketFlags.None);
			else
				NetSocket.SendTo (p.GetData (), 0, p.Length, SocketFlags.None, new IPEndPoint (p.Address.Address, p.Port));
		}

		/// <summary>Waits for a datagram and fills the packet with it and its sender.</summary>
		public virtual void Receive (DatagramPacket p)
		{
			EndPoint from = new IPEndPoint (IPAddress.Any, 0);
			p.Length = NetSocket.ReceiveFrom (p.GetData (), ref from);
			p.Address = new InetAddress (((IPEndPoint) from).Address);
			p.Port = ((IPEndPoint) from).Port;
		}

		public virtual void Close () => NetSocket.Close ();

		public static IPEndPoint EndPointOf (SocketAddress address)
		{
			var a = (InetSocketAddress) address;
			return new IPEndPoint (a.Address?.Address ?? IPAddress.Any, a.Port);
		}
	}

	public partial class ServerSocket
	{
		readonly TcpListener listener;

		/// <summary>Listens on the port of every interface; 0 takes a free port.</summary>
		public ServerSocket (int port)
		{
			listener = new TcpListener (IPAddress.Any, port);
			listener.Start ();
		}

		public virtual int LocalPort => ((IPEndPoint) listener.LocalEndpoint).Port;

		public virtual Socket Accept () => new Socket (listener.AcceptSocket ());

		public virtual void Close () => listener.Stop ();
	}

	public partial class Socket
	{
		Stream stream;

		public Socket (System.Net.Sockets.Socket connected)
		{
			NetSocket = connected;
			var e = (IPEndPoint) connected.RemoteEndPoint;
			RemoteSocketAddress = new InetSocketAddress (new InetAddress (e.Address), e.Port);
		}

		public System.Net.Sockets.Socket NetSocket { get; }
		public virtual SocketAddress RemoteSocketAddress { get; }
		public virtual Stream InputStream => stream ??= new NetworkStream (NetSocket);
		public virtual Stream OutputStream => InputStream;

		public virtual void Close ()
		{
			try {
				NetSocket.Shutdown (SocketShutdown.Both);
			} catch (SocketException) {
			} catch (ObjectDisposedException) {
			}
			NetSocket.Close ();
		}
	}
}
