using System;
using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.upnp']/interface[@name='SSDPFindHandler']"
	[Register ("velrevan/upnp/SSDPFindHandler", "", "Velrevan.Upnp.ISSDPFindHandlerInvoker")]
	public partial interface ISSDPFindHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/interface[@name='SSDPFindHandler']/method[@name='OnFind' and count(parameter)=5 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("OnFind", "(Ljava/net/InetAddress;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", "GetOnFind_Ljava_net_InetAddress_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler:Velrevan.Upnp.ISSDPFindHandlerInvoker, Mono.Android.UPnp")]
		void OnFind (Java.Net.InetAddress p0, string p1, string p2, int p3, string p4);

	}
}
