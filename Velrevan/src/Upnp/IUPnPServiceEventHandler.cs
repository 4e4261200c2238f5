using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.upnp']/interface[@name='UPnPServiceEventHandler']"
	[Register ("velrevan/upnp/UPnPServiceEventHandler", "", "Velrevan.Upnp.IUPnPServiceEventHandlerInvoker")]
	public partial interface IUPnPServiceEventHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/interface[@name='UPnPServiceEventHandler']/method[@name='OnUPnPEvent' and count(parameter)=2 and parameter[1][@type='velrevan.upnp.UPnPService'] and parameter[2][@type='java.util.jar.Attributes']]"
		[Register ("OnUPnPEvent", "(Lvelrevan/upnp/UPnPService;Ljava/util/jar/Attributes;)V", "GetOnUPnPEvent_Lvelrevan_upnp_UPnPService_Ljava_util_jar_Attributes_Handler:Velrevan.Upnp.IUPnPServiceEventHandlerInvoker, Mono.Android.UPnp")]
		void OnUPnPEvent (UPnPService p0, Java.Util.Jar.Attributes p1);

	}
}
