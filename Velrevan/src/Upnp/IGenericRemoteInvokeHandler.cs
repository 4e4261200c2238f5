using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.upnp']/interface[@name='GenericRemoteInvokeHandler']"
	[Register ("velrevan/upnp/GenericRemoteInvokeHandler", "", "Velrevan.Upnp.IGenericRemoteInvokeHandlerInvoker")]
	public partial interface IGenericRemoteInvokeHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/interface[@name='GenericRemoteInvokeHandler']/method[@name='OnGenericRemoteInvoke' and count(parameter)=3 and parameter[1][@type='velrevan.upnp.UPnPAction'] and parameter[2][@type='java.util.jar.Attributes'] and parameter[3][@type='java.util.List&lt;org.apache.http.message.BasicNameValuePair&gt;']]"
		[Register ("OnGenericRemoteInvoke", "(Lvelrevan/upnp/UPnPAction;Ljava/util/jar/Attributes;Ljava/util/List;)V", "GetOnGenericRemoteInvoke_Lvelrevan_upnp_UPnPAction_Ljava_util_jar_Attributes_Ljava_util_List_Handler:Velrevan.Upnp.IGenericRemoteInvokeHandlerInvoker, Mono.Android.UPnp")]
		void OnGenericRemoteInvoke (UPnPAction p0, Java.Util.Jar.Attributes p1, System.Collections.Generic.IList<Org.Apache.Http.Message.BasicNameValuePair> p2);

	}
}
