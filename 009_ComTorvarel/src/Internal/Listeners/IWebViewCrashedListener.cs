namespace Com.Torvarel.Internal.Listeners
{
	/// <summary>
	/// Listener interface when an internal / mobile companion webview Crashes.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvarel/internal/listeners/WebViewCrashedListener", "", "Com.Torvarel.Internal.Listeners.IWebViewCrashedListenerInvoker")]
	public interface IWebViewCrashedListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		/// <summary>
		/// Called when the webview crashes.
		/// </summary>
		/// <param name="webView"><para>The <c>WebView</c> instance that crashed.</para></param>
		[global::Android.Runtime.Register ("onWebViewCrashed", "(Landroid/webkit/WebView;)V", "GetOnWebViewCrashed_Landroid_webkit_WebView_Handler:Com.Torvarel.Internal.Listeners.IWebViewCrashedListenerInvoker, Torvarel.Platform.Droid")] 
		void OnWebViewCrashed (global::Android.Webkit.WebView webView);

	}
}
