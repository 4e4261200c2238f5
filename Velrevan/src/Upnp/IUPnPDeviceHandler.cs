using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.upnp']/interface[@name='UPnPDeviceHandler']"
	[Register ("velrevan/upnp/UPnPDeviceHandler", "", "Velrevan.Upnp.IUPnPDeviceHandlerInvoker")]
	public partial interface IUPnPDeviceHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/interface[@name='UPnPDeviceHandler']/method[@name='OnAddedDevice' and count(parameter)=1 and parameter[1][@type='velrevan.upnp.UPnPDevice']]"
		[Register ("OnAddedDevice", "(Lvelrevan/upnp/UPnPDevice;)V", "GetOnAddedDevice_Lvelrevan_upnp_UPnPDevice_Handler:Velrevan.Upnp.IUPnPDeviceHandlerInvoker, Mono.Android.UPnp")]
		void OnAddedDevice (UPnPDevice p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/interface[@name='UPnPDeviceHandler']/method[@name='OnRemovedDevice' and count(parameter)=1 and parameter[1][@type='velrevan.upnp.UPnPDevice']]"
		[Register ("OnRemovedDevice", "(Lvelrevan/upnp/UPnPDevice;)V", "GetOnRemovedDevice_Lvelrevan_upnp_UPnPDevice_Handler:Velrevan.Upnp.IUPnPDeviceHandlerInvoker, Mono.Android.UPnp")]
		void OnRemovedDevice (UPnPDevice p0);

	}
}
