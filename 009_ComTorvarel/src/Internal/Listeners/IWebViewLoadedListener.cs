namespace Com.Torvarel.Internal.Listeners
{
	/// <summary>
	/// Listener interface for when an internal / mobile companion webview is loaded.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvarel/internal/listeners/WebViewLoadedListener", "", "Com.Torvarel.Internal.Listeners.IWebViewLoadedListenerInvoker")]
	public interface IWebViewLoadedListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		/// <summary>
		/// Called when the webview has finished loading.
		/// </summary>
		/// <param name="webView">The <c>WebView</c> that finished loading.</param>
		/// <param name="visible">
		/// Whether the <c>WebView</c> will be visible.
		/// </param>
		[global::Android.Runtime.Register ("onWebViewLoad", "(Landroid/webkit/WebView;Z)V", "GetOnWebViewLoad_Landroid_webkit_WebView_ZHandler:Com.Torvarel.Internal.Listeners.IWebViewLoadedListenerInvoker, Torvarel.Platform.Droid")] 
		void OnWebViewLoad (global::Android.Webkit.WebView webView, bool visible);

	}
}
