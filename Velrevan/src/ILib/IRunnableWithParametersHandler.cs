using System;
using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/interface[@name='RunnableWithParametersHandler']"
	[Register ("velrevan/ILib/RunnableWithParametersHandler", "", "Velrevan.ILib.IRunnableWithParametersHandlerInvoker")]
	public partial interface IRunnableWithParametersHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/interface[@name='RunnableWithParametersHandler']/method[@name='run' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("run", "([Ljava/lang/Object;)V", "GetRun_arrayLjava_lang_Object_Handler:Velrevan.ILib.IRunnableWithParametersHandlerInvoker, Mono.Android.UPnp")]
		void Run (params Java.Lang.Object[] p0);

	}
}
