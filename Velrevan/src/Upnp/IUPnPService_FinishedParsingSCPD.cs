using System;
using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.upnp']/interface[@name='UPnPService_FinishedParsingSCPD']"
	[Register ("velrevan/upnp/UPnPService_FinishedParsingSCPD", "", "Velrevan.Upnp.IUPnPService_FinishedParsingSCPDInvoker")]
	public partial interface IUPnPService_FinishedParsingSCPD : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/interface[@name='UPnPService_FinishedParsingSCPD']/method[@name='OnFinishedParsingSCPD' and count(parameter)=3 and parameter[1][@type='velrevan.upnp.UPnPService'] and parameter[2][@type='boolean'] and parameter[3][@type='java.lang.Object']]"
		[Register ("OnFinishedParsingSCPD", "(Lvelrevan/upnp/UPnPService;ZLjava/lang/Object;)V", "GetOnFinishedParsingSCPD_Lvelrevan_upnp_UPnPService_ZLjava_lang_Object_Handler:Velrevan.Upnp.IUPnPService_FinishedParsingSCPDInvoker, Mono.Android.UPnp")]
		void OnFinishedParsingSCPD (UPnPService p0, bool p1, Java.Lang.Object p2);

	}
}
