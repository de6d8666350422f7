/*
 * Binds a Java interface that is handed a WebView resource request plus a string and may return a
 * WebResourceResponse. ICynovikRequestInterceptorInvoker performs the JNI call when .NET code
 * invokes it.
 */
using Android.Runtime;

namespace Com.Cynovik.Digital;

[Register("com/cynovik/digital/ICynovikRequestInterceptor", "", "Com.Cynovik.Digital.ICynovikRequestInterceptorInvoker")]
public partial interface ICynovikRequestInterceptor : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// The request is typed as the interface IWebResourceRequest, because the Android
	/// WebResourceRequest type is bound as an interface.
	/// </summary>
	[Register("handleRequest", "(Landroid/webkit/WebResourceRequest;Ljava/lang/String;)Landroid/webkit/WebResourceResponse;", "GetHandleRequest_Landroid_webkit_WebResourceRequest_Ljava_lang_String_Handler:Com.Cynovik.Digital.ICynovikRequestInterceptorInvoker, CynovikBinding.Android")]
	global::Android.Webkit.WebResourceResponse HandleRequest(global::Android.Webkit.IWebResourceRequest p0, string p1);
}
