namespace Com.Torvarel.Internal.Listeners
{
	/// <summary>
	/// Listener interface for when an internal / mobile companion webview is created.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvarel/internal/listeners/WebViewCreatedListener", "", "Com.Torvarel.Internal.Listeners.IWebViewCreatedListenerInvoker")]
	public interface IWebViewCreatedListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		/// <summary>
		/// Called when the mobile companion webview is created.
		/// </summary>
		/// <param name="webView"><para>The <c>WebView</c> instance that was created.</para></param>
		[global::Android.Runtime.Register ("onWebViewCreated", "(Landroid/webkit/WebView;)V", "GetOnWebViewCreated_Landroid_webkit_WebView_Handler:Com.Torvarel.Internal.Listeners.IWebViewCreatedListenerInvoker, Torvarel.Platform.Droid")] 
		void OnWebViewCreated (global::Android.Webkit.WebView webView);

	}
}
