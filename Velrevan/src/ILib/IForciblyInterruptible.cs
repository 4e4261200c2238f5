using Android.Runtime;

namespace Velrevan.ILib {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velrevan.ILib']/interface[@name='ForciblyInterruptible']"
	[Register ("velrevan/ILib/ForciblyInterruptible", "", "Velrevan.ILib.IForciblyInterruptibleInvoker")]
	public partial interface IForciblyInterruptible : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='velrevan.ILib']/interface[@name='ForciblyInterruptible']/method[@name='ForceInterrupt' and count(parameter)=0]"
		[Register ("ForceInterrupt", "()V", "GetForceInterruptHandler:Velrevan.ILib.IForciblyInterruptibleInvoker, Mono.Android.UPnp")]
		void ForceInterrupt ();

	}
}
