using System;
using Android.Runtime;

namespace Velrevan.Upnp {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.upnp']/interface[@name='GenericInvokeHandler']"
	[Register ("velrevan/upnp/GenericInvokeHandler", "", "Velrevan.Upnp.IGenericInvokeHandlerInvoker")]
	public partial interface IGenericInvokeHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.upnp']/interface[@name='GenericInvokeHandler']/method[@name='OnGenericInvoke' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.util.jar.Attributes'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object']]"
		[Register ("OnGenericInvoke", "(Ljava/lang/String;ILjava/util/jar/Attributes;Ljava/lang/Object;Ljava/lang/Object;)V", "GetOnGenericInvoke_Ljava_lang_String_ILjava_util_jar_Attributes_Ljava_lang_Object_Ljava_lang_Object_Handler:Velrevan.Upnp.IGenericInvokeHandlerInvoker, Mono.Android.UPnp")]
		void OnGenericInvoke (string p0, int p1, Java.Util.Jar.Attributes p2, Java.Lang.Object p3, Java.Lang.Object p4);

	}
}
