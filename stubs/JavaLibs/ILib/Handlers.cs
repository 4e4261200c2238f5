// Stands in for the Java interfaces of velrevan.ILib that the UPnP library calls back, and for its
// thread factory, RunnableWithParameters and RefParameter. Members are named as the binding looks them up.
using System;
using System.Threading;

namespace velrevan.ILib
{
	public interface AsyncHttpClientHandler
	{
		/// <summary>The response, or null when the request failed.</summary>
		void OnResponse (Org.Apache.Http.IHttpResponse response, Org.Apache.Http.IHttpRequest request, object state);
	}

	public interface AsyncHttpServerHandler
	{
		void OnRequest (HTTPMessage request, HTTPMessage response);
	}

	public interface AsyncUDPSocketHandler
	{
		/// <summary>A datagram from <paramref name="sender"/>, received on the local address and port.</summary>
		void OnReceiveFrom (Java.Net.SocketAddress sender, Java.Net.InetAddress localAddress, int localPort, byte [] data, int length);
	}

	public interface SmartTimerHandler
	{
		void OnSmartTimerExpired (object obj);
	}

	public interface RunnableWithParametersHandler
	{
		void run (object [] parameters);
	}

	public interface ForciblyInterruptible
	{
		void ForceInterrupt ();
	}

	/// <summary>Runs its handler with the parameters it was made with.</summary>
	public class RunnableWithParameters
	{
		readonly RunnableWithParametersHandler handler;
		readonly object [] parameters;

		public RunnableWithParameters (RunnableWithParametersHandler handler, params object [] parameters)
		{
			this.handler = handler;
			this.parameters = parameters;
		}

		public void run () => handler.run (parameters);
	}

	/// <summary>Holds a value that a method hands back through its parameter.</summary>
	public class RefParameter
	{
		public object value;
	}

	/// <summary>Makes the library's threads: background threads that, like Java's, end with an
	/// uncaught exception printed instead of ending the process.</summary>
	public class ILibThreadFactory
	{
		public static Thread Start (string name, Action run)
		{
			var t = new Thread (() => {
				try {
					run ();
				} catch (Exception e) {
					Console.Error.WriteLine ("Exception in thread \"" + name + "\" " + e);
				}
			}) { IsBackground = true, Name = name };
			t.Start ();
			return t;
		}
	}
}
