/*
 * Invokes the Java handleRequest method on a wrapped interceptor and returns its response as a
 * managed object. The string argument becomes a temporary Java string and the request is passed by
 * its existing handle. Both are cleaned up or kept alive in the finally block.
 */
using Android.Runtime;
using Android.Webkit;
using Com.Cynovik.Digital;
using Java.Interop;
using System;

namespace Com.Cynovik.Digital;

public partial class ICynovikRequestInterceptorInvoker
{
	#region ICynovikRequestInterceptor implementation

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.cynovik.digital']/interface[@name='ICynovikRequestInterceptor']"
	[Register(
		"handleRequest",
		"(Landroid/webkit/WebResourceRequest;Ljava/lang/String;)Landroid/webkit/WebResourceResponse;",
		"GetHandleRequest_Landroid_webkit_WebResourceRequest_Ljava_lang_String_Handler:Com.Cynovik.Digital.ICynovikRequestInterceptorInvoker, CynovikBinding.Android")]
	public unsafe global::Android.Webkit.WebResourceResponse? HandleRequest(global::Android.Webkit.IWebResourceRequest? p0, string? p1)
	{
		// The method name plus its full JNI signature, including the WebResourceResponse return
		// type, identify the Java method.
		const string __id = "handleRequest.(Landroid/webkit/WebResourceRequest;Ljava/lang/String;)Landroid/webkit/WebResourceResponse;";
		// A null string maps to a zero handle, which Java reads as null. Otherwise NewString
		// creates a local Java string reference that this method must free.
		IntPtr native_p1 = (p1 != null) ? JNIEnv.NewString(p1) : IntPtr.Zero;
		try
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue[2];
			// A null request also becomes a zero handle. A non-null one is passed by its peer's
			// own handle.
			__args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args[1] = new JniArgumentValue(native_p1);
			var __result = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it. A null Java result yields a null response.
			return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebResourceResponse>(__result.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			// Frees the temporary Java string on every exit path, including when the call throws.
			JNIEnv.DeleteLocalRef(native_p1);
			// Only p0's raw handle was passed, so this keeps the managed peer reachable until the
			// Java call returns.
			global::System.GC.KeepAlive(p0);
		}
	}

	#endregion
}
