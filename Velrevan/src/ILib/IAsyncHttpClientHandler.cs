/*
 * Declares the managed face of the Java interface velrevan/ILib/AsyncHttpClientHandler. Its single
 * callback receives an Apache HttpResponse, an HttpRequest and a plain Java object.
 */
namespace Velrevan {
    namespace ILib {
        /// <summary>
        /// The third argument names the invoker type used to wrap Java objects that implement this
        /// interface.
        /// </summary>
        [global::Android.Runtime.Register ("velrevan/ILib/AsyncHttpClientHandler", "", "Velrevan.ILib.IAsyncHttpClientHandlerInvoker")]
        public interface IAsyncHttpClientHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable {
            [global::Android.Runtime.Register ("OnResponse", "(Lorg/apache/http/HttpResponse;Lorg/apache/http/HttpRequest;Ljava/lang/Object;)V", "GetOnResponse_Lorg_apache_http_HttpResponse_Lorg_apache_http_HttpRequest_Ljava_lang_Object_Handler:Velrevan.ILib.IAsyncHttpClientHandlerInvoker, Mono.Android.UPnp")]
            void OnResponse (global::Org.Apache.Http.IHttpResponse p0, global::Org.Apache.Http.IHttpRequest p1, global::Java.Lang.Object p2);
        }
    }
}
