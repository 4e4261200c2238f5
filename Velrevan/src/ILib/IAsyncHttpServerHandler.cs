/*
 * Declares the managed face of the Java interface velrevan/ILib/AsyncHttpServerHandler, whose one
 * callback receives two HTTPMessage objects.
 */
namespace Velrevan {
    namespace ILib {
        [global::Android.Runtime.Register ("velrevan/ILib/AsyncHttpServerHandler", "", "Velrevan.ILib.IAsyncHttpServerHandlerInvoker")]
        public interface IAsyncHttpServerHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable {
            /// <summary>
            /// The connector string names the static method in the invoker that supplies the native
            /// callback for OnRequest.
            /// </summary>
            [global::Android.Runtime.Register ("OnRequest", "(Lvelrevan/ILib/HTTPMessage;Lvelrevan/ILib/HTTPMessage;)V", "GetOnRequest_Lvelrevan_ILib_HTTPMessage_Lvelrevan_ILib_HTTPMessage_Handler:Velrevan.ILib.IAsyncHttpServerHandlerInvoker, Mono.Android.UPnp")]
            void OnRequest (global::Velrevan.ILib.HTTPMessage p0, global::Velrevan.ILib.HTTPMessage p1);
        }
    }
}
