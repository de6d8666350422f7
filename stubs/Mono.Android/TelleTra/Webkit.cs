// Stand-in for the Android host (Mono.Android): the WebView members, clients, settings and cookie
// store that TelleTra's web pages (013) use. There is no browser engine here: a URL loaded is kept
// (as LoadUrl keeps it); clients and JavaScript interfaces are kept. The cookie store keeps
// cookies per host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Print;
using Android.Runtime;

namespace Android.Webkit
{
	[AttributeUsage (AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class JavascriptInterfaceAttribute : Attribute
	{
	}

	[Register ("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
	public partial interface IValueCallback : IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}

	public enum ClientError
	{
		Unknown = -1,
		HostLookup = -2,
		UnsupportedAuthScheme = -3,
		Authentication = -4,
		ProxyAuthentication = -5,
		Connect = -6,
		Io = -7,
		Timeout = -8,
		RedirectLoop = -9,
		UnsupportedScheme = -10,
		FailedSslHandshake = -11,
		BadUrl = -12,
		File = -13,
		FileNotFound = -14,
		TooManyRequests = -15,
	}

	public partial class WebView
	{
		readonly Dictionary<string, Java.Lang.Object> javascriptInterfaces = new Dictionary<string, Java.Lang.Object> ();
		WebViewClient client;
		WebSettings settings;

		public virtual WebSettings Settings => settings ?? (settings = new WebSettings ());
		public WebChromeClient WebChromeClient { get; private set; }
		public WebViewClient WebViewClient => client;

		public virtual void SetWebViewClient (WebViewClient client) => this.client = client;
		public virtual void SetWebChromeClient (WebChromeClient client) => WebChromeClient = client;
		/// <summary>
		/// The scale is ignored and nothing changes, unlike Android, where this sets the page's
		/// initial zoom in percent.
		/// </summary>
		public virtual void SetInitialScale (int scaleInPercent) { }

		public virtual void AddJavascriptInterface (Java.Lang.Object obj, string interfaceName) => javascriptInterfaces [interfaceName] = obj;

		public Java.Lang.Object GetJavascriptInterface (string interfaceName) =>
			javascriptInterfaces.TryGetValue (interfaceName, out var obj) ? obj : null;

		// Scripts run in the page, in order (kept: there is no script engine).
		public IReadOnlyList<string> HostScripts => hostScripts;
		readonly List<string> hostScripts = new List<string> ();

		public virtual void EvaluateJavascript (string script, IValueCallback resultCallback)
		{
			hostScripts.Add (script);
			// The script is only recorded and the callback gets null at once, unlike Android,
			// which runs the script in the page and later passes its result as a JSON string.
			resultCallback?.OnReceiveValue (null);
		}

		/// <summary>
		/// The extra HTTP headers are dropped here, while Android sends them with the request.
		/// </summary>
		public virtual void LoadUrl (string url, IDictionary<string, string> additionalHttpHeaders) => LoadUrl (url);
		/// <summary>
		/// The post data is ignored, so this records a plain load of the URL, unlike Android, which
		/// sends a POST with that body.
		/// </summary>
		public virtual void PostUrl (string url, byte [] postData) => LoadUrl (url);

		public virtual PrintDocumentAdapter CreatePrintDocumentAdapter (string documentName) => new HostWebPrintAdapter (this, documentName);

		// Prints the page's address (there is no page content to lay out).
		sealed partial class HostWebPrintAdapter : PrintDocumentAdapter
		{
			readonly WebView view;
			readonly string name;

			public HostWebPrintAdapter (WebView view, string name)
			{
				this.view = view;
				this.name = name;
			}

			/// <summary>
			/// The print attributes and the cancellation signal are ignored and the layout always
			/// reports a change, while Android's WebView adapter lays out the rendered page for the
			/// given attributes.
			/// </summary>
			public override void OnLayout (PrintAttributes oldAttributes, PrintAttributes newAttributes, Android.OS.CancellationSignal cancellationSignal, LayoutResultCallback callback, Android.OS.Bundle extras) =>
				callback.OnLayoutFinished (new PrintDocumentInfo.Builder (name).Build (), true);

			/// <summary>
			/// Nothing is written to the destination and the requested ranges are reported as
			/// written, unlike Android, which writes the page as PDF.
			/// </summary>
			public override void OnWrite (PageRange [] pages, Android.OS.ParcelFileDescriptor destination, Android.OS.CancellationSignal cancellationSignal, WriteResultCallback callback) =>
				callback.OnWriteFinished (pages);
		}
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public partial class WebSettings : Java.Lang.Object
	{
		public virtual bool LoadWithOverviewMode { get; set; }
		public virtual bool UseWideViewPort { get; set; }
		public virtual bool BuiltInZoomControls { get; set; }
		public virtual bool DisplayZoomControls { get; set; } = true;
		public virtual bool DomStorageEnabled { get; set; }
		public virtual bool DatabaseEnabled { get; set; }
		public virtual bool JavaScriptEnabled { get; set; }
		public bool SupportZoom { get; private set; } = true;
		public bool AppCacheEnabled { get; private set; }
		public bool GeolocationEnabled { get; private set; } = true;
		public bool SupportMultipleWindows { get; private set; }

		public virtual void SetSupportZoom (bool support) => SupportZoom = support;
		public virtual void SetAppCacheEnabled (bool flag) => AppCacheEnabled = flag;
		public virtual void SetGeolocationEnabled (bool flag) => GeolocationEnabled = flag;
		public virtual void SetSupportMultipleWindows (bool support) => SupportMultipleWindows = support;
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object
	{
		public WebViewClient () { }
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnPageStarted (WebView view, string url, Bitmap favicon) { }
		public virtual void OnPageFinished (WebView view, string url) { }
		public virtual bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request) => false;
		public virtual WebResourceResponse ShouldInterceptRequest (WebView view, IWebResourceRequest request) => null;
		public virtual void OnReceivedError (WebView view, IWebResourceRequest request, WebResourceError error) { }
		[Obsolete ("deprecated")]
		public virtual void OnReceivedError (WebView view, ClientError errorCode, string description, string failingUrl) { }
		public virtual void OnReceivedHttpError (WebView view, IWebResourceRequest request, WebResourceResponse errorResponse) { }
		public virtual void OnScaleChanged (WebView view, float oldScale, float newScale) { }
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public partial class WebChromeClient : Java.Lang.Object
	{
		public WebChromeClient () { }
		protected WebChromeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void OnGeolocationPermissionsShowPrompt (string origin, GeolocationPermissions.ICallback callback) { }
	}

	[Register ("android/webkit/GeolocationPermissions", DoNotGenerateAcw = true)]
	public partial class GeolocationPermissions : Java.Lang.Object
	{
		[Register ("android/webkit/GeolocationPermissions$Callback", "", "Android.Webkit.GeolocationPermissions/ICallbackInvoker")]
		public partial interface ICallback : IJavaObject
		{
			void Invoke (string origin, bool allow, bool retain);
		}
	}

	[Register ("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
	public abstract partial class WebResourceError : Java.Lang.Object
	{
		public abstract ClientError ErrorCode { get; }
		public abstract string Description { get; }
	}

	public partial interface IWebResourceRequest
	{
		Android.Net.Uri Url { get; }
		IDictionary<string, string> RequestHeaders { get; }
		bool IsForMainFrame { get; }
	}

	public partial class WebResourceResponse
	{
		public WebResourceResponse (string mimeType, string encoding, int statusCode, string reasonPhrase, IDictionary<string, string> responseHeaders, Stream data)
		{
			MimeType = mimeType;
			Encoding = encoding;
			StatusCode = statusCode;
			ReasonPhrase = reasonPhrase;
			ResponseHeaders = responseHeaders;
			Data = data;
		}

		public virtual string MimeType { get; }
		public virtual string Encoding { get; }
		public virtual int StatusCode { get; }
		public virtual string ReasonPhrase { get; }
		public virtual IDictionary<string, string> ResponseHeaders { get; }
		public virtual Stream Data { get; }
	}

	// The app's cookies, per host: SetCookie(url, "name=value[; attributes]") keeps name=value
	// for the url's host (a leading dot or none); GetCookie(url) gives "a=1; b=2" for the url's
	// host and the domains above it.
	[Register ("android/webkit/CookieManager", DoNotGenerateAcw = true)]
	public partial class CookieManager : Java.Lang.Object
	{
		static readonly CookieManager instance = new CookieManager ();
		readonly Dictionary<string, Dictionary<string, (string Value, bool Session, DateTime? Expires)>> cookies = new Dictionary<string, Dictionary<string, (string, bool, DateTime?)>> (StringComparer.OrdinalIgnoreCase);
		bool accept = true;

		public static CookieManager Instance => instance;

		public virtual void SetAcceptCookie (bool accept) => this.accept = accept;

		static string HostOf (string url)
		{
			if (string.IsNullOrEmpty (url))
				return string.Empty;
			if (!url.Contains ("://"))
				url = "https://" + url.TrimStart ('.');
			return Uri.TryCreate (url, UriKind.Absolute, out var uri) ? uri.Host : url;
		}

		public virtual void SetCookie (string url, string value)
		{
			if (!accept || string.IsNullOrEmpty (value))
				return;
			// Only the expires and max-age attributes are read, so path, domain and secure have no
			// effect here; Android applies them when choosing which cookies to return.
			var parts = value.Split (';').Select (p => p.Trim ()).ToList ();
			var eq = parts [0].IndexOf ('=');
			if (eq <= 0)
				return;
			var name = parts [0].Substring (0, eq).Trim ();
			var val = parts [0].Substring (eq + 1);
			DateTime? expires = null;
			foreach (var attribute in parts.Skip (1)) {
				if (attribute.StartsWith ("expires=", StringComparison.OrdinalIgnoreCase) && DateTime.TryParse (attribute.Substring (8), out var e))
					expires = e.ToUniversalTime ();
				else if (attribute.StartsWith ("max-age=", StringComparison.OrdinalIgnoreCase) && int.TryParse (attribute.Substring (8), out var age))
					expires = DateTime.UtcNow.AddSeconds (age);
			}
			var host = HostOf (url);
			lock (cookies) {
				if (!cookies.TryGetValue (host, out var jar))
					cookies [host] = jar = new Dictionary<string, (string, bool, DateTime?)> ();
				jar [name] = (val, expires == null, expires);
			}
		}

		public virtual string GetCookie (string url)
		{
			var host = HostOf (url);
			lock (cookies) {
				// A cookie stored for a host is also returned for that host's subdomains even when
				// it had no Domain attribute, unlike Android, which keeps such host-only cookies
				// to the exact host.
				var found = cookies.Where (c => host.Equals (c.Key, StringComparison.OrdinalIgnoreCase) || host.EndsWith ("." + c.Key.TrimStart ('.'), StringComparison.OrdinalIgnoreCase))
					.SelectMany (c => c.Value)
					.Where (c => c.Value.Expires == null || c.Value.Expires > DateTime.UtcNow)
					.Select (c => c.Key + "=" + c.Value.Value)
					.ToList ();
				return found.Count == 0 ? null : string.Join ("; ", found);
			}
		}

		public virtual void RemoveAllCookie ()
		{
			lock (cookies)
				cookies.Clear ();
		}

		public virtual void RemoveExpiredCookie () => Remove (c => c.Expires != null && c.Expires <= DateTime.UtcNow);

		public virtual void RemoveSessionCookie () => Remove (c => c.Session);

		void Remove (Func<(string Value, bool Session, DateTime? Expires), bool> which)
		{
			lock (cookies)
				foreach (var jar in cookies.Values)
					foreach (var name in jar.Where (c => which (c.Value)).Select (c => c.Key).ToList ())
						jar.Remove (name);
		}
	}

	[Register ("android/webkit/CookieSyncManager", DoNotGenerateAcw = true)]
	public sealed partial class CookieSyncManager : Java.Lang.Object
	{
		public static CookieSyncManager Instance { get; private set; }

		public static CookieSyncManager CreateInstance (Context context) => Instance ?? (Instance = new CookieSyncManager ());

		// The cookie store is kept in memory: nothing to write.
		public void Sync () { }
	}
}
