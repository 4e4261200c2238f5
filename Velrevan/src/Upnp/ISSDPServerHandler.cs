using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.upnp']/interface[@name='SSDPServerHandler']"
	[Register ("velrevan/upnp/SSDPServerHandler", "", "Velrevan.Upnp.ISSDPServerHandlerInvoker")]
	public partial interface ISSDPServerHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/interface[@name='SSDPServerHandler']/method[@name='OnSSDPMessage' and count(parameter)=4 and parameter[1][@type='velrevan.ILib.HTTPMessage'] and parameter[2][@type='java.net.InetAddress'] and parameter[3][@type='java.net.InetAddress'] and parameter[4][@type='int']]"
		[Register ("OnSSDPMessage", "(Lvelrevan/ILib/HTTPMessage;Ljava/net/InetAddress;Ljava/net/InetAddress;I)V", "GetOnSSDPMessage_Lvelrevan_ILib_HTTPMessage_Ljava_net_InetAddress_Ljava_net_InetAddress_IHandler:Velrevan.Upnp.ISSDPServerHandlerInvoker, Mono.Android.UPnp")]
		void OnSSDPMessage (Velrevan.ILib.HTTPMessage p0, Java.Net.InetAddress p1, Java.Net.InetAddress p2, int p3);

	}
}
