using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/interface[@name='SmartTimerHandler']"
	[Register ("velrevan/ILib/SmartTimerHandler", "", "Velrevan.ILib.ISmartTimerHandlerInvoker")]
	public partial interface ISmartTimerHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/interface[@name='SmartTimerHandler']/method[@name='OnSmartTimerExpired' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("OnSmartTimerExpired", "(Ljava/lang/Object;)V", "GetOnSmartTimerExpired_Ljava_lang_Object_Handler:Velrevan.ILib.ISmartTimerHandlerInvoker, Mono.Android.UPnp")]
		void OnSmartTimerExpired (Java.Lang.Object p0);

	}
}
