using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/interface[@name='AsyncUDPSocketHandler']"
	[Register ("velrevan/ILib/AsyncUDPSocketHandler", "", "Velrevan.ILib.IAsyncUDPSocketHandlerInvoker")]
	public partial interface IAsyncUDPSocketHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/interface[@name='AsyncUDPSocketHandler']/method[@name='OnReceiveFrom' and count(parameter)=5 and parameter[1][@type='java.net.SocketAddress'] and parameter[2][@type='java.net.InetAddress'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("OnReceiveFrom", "(Ljava/net/SocketAddress;Ljava/net/InetAddress;I[BI)V", "GetOnReceiveFrom_Ljava_net_SocketAddress_Ljava_net_InetAddress_IarrayBIHandler:Velrevan.ILib.IAsyncUDPSocketHandlerInvoker, Mono.Android.UPnp")]
		void OnReceiveFrom (Java.Net.SocketAddress p0, Java.Net.InetAddress p1, int p2, byte[] p3, int p4);

	}
}
