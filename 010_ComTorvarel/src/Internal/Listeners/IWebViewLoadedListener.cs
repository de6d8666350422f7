using Android.Runtime;

namespace Com.Torvarel.Internal.Listeners
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WebViewLoadedListener']"
	[Register ("com/torvarel/internal/listeners/WebViewLoadedListener", "", "Com.Torvarel.Internal.Listeners.IWebViewLoadedListenerInvoker")]
	public interface IWebViewLoadedListener : global::Com.Torvarel.Internal.Listeners.IMainListener, global::Java.Util.IEventListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvarel.internal.listeners']/interface[@name='WebViewLoadedListener']/method[@name='onWebViewLoad' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[Register ("onWebViewLoad", "(Landroid/webkit/WebView;Z)V", "GetOnWebViewLoad_Landroid_webkit_WebView_ZHandler:Com.Torvarel.Internal.Listeners.IWebViewLoadedListenerInvoker, LanbeRex.Droid")]
		void OnWebViewLoad (global::Android.Webkit.WebView p0, bool p1);
	}
}
