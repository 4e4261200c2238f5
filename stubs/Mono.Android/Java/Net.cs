// Stand-in for Xamarin.Android's Mono.Android: the java.net classes the bindings name. Each is its
// own Java side; InetAddress wraps a System.Net.IPAddress.
using System;
using System.Net;
using Android.Runtime;

namespace Java.Net
{
	/// <summary>
	/// Java's InetAddress has no public constructor; this stub lets any IPAddress be wrapped
	/// directly.
	/// </summary>
	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public class InetAddress : Java.Lang.Object
	{
		public InetAddress (IPAddress address) { Address = address; }

		public IPAddress Address { get; }

		public virtual string HostAddress => Address.ToString ();

		public static InetAddress GetByName (string host)
		{
			// Unlike Java, a null host throws here instead of giving loopback, and a failed lookup
			// throws .NET's error rather than UnknownHostException.
			return new InetAddress (IPAddress.TryParse (host, out var ip) ? ip : Dns.GetHostAddresses (host) [0]);
		}

		public override bool Equals (object obj) => obj is InetAddress o && Address.Equals (o.Address);
		public override int GetHashCode () => Address.GetHashCode ();
		/// <summary>
		/// Java puts a known host name before the slash; this stub never does.
		/// </summary>
		public override string ToString () => "/" + HostAddress;
	}

	[Register ("java/net/SocketAddress", DoNotGenerateAcw = true)]
	public abstract class SocketAddress : Java.Lang.Object
	{
	}

	[Register ("java/net/InetSocketAddress", DoNotGenerateAcw = true)]
	public class InetSocketAddress : SocketAddress
	{
		public InetSocketAddress (InetAddress address, int port)
		{
			Address = address;
			Port = port;
		}

		public InetAddress Address { get; }
		public int Port { get; }

		public override bool Equals (object obj) => obj is InetSocketAddress o && Equals (Address, o.Address) && Port == o.Port;
		public override int GetHashCode () => (Address?.GetHashCode () ?? 0) ^ Port;
		public override string ToString () => Address + ":" + Port;
	}

	[Register ("java/net/DatagramPacket", DoNotGenerateAcw = true)]
	public partial class DatagramPacket : Java.Lang.Object
	{
	}

	[Register ("java/net/DatagramSocket", DoNotGenerateAcw = true)]
	public partial class DatagramSocket : Java.Lang.Object
	{
	}

	[Register ("java/net/ServerSocket", DoNotGenerateAcw = true)]
	public partial class ServerSocket : Java.Lang.Object
	{
	}

	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public partial class Socket : Java.Lang.Object
	{
	}

	[Register ("java/net/NetworkInterface", DoNotGenerateAcw = true)]
	public class NetworkInterface : Java.Lang.Object
	{
	}
}
