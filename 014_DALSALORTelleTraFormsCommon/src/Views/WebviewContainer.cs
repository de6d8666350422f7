using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Events;
using DALSALOR.TelleTra.Forms.Common.UserControls.WebViews;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.Views
{
    /// <summary>
    /// Holds the web view of a web page (WebViewContainerBaseView). SetupWebview creates the view
    /// for Type; Source and LoadUrl load an address; the page's callbacks hear of loading, loaded
    /// and failed pages and handle the bridge requests of the page's script. Addresses meant for
    /// the browser open there.
    /// </summary>
    public class WebviewContainer : ContentView, IDisposable
    {
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type),
            typeof(WebviewType), typeof(WebviewContainer), WebviewType.Default,
            propertyChanged: (b, o, n) => { var c = (WebviewContainer)b; if (c.WebView != null) c.WebView.Type = (WebviewType)n; });

        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source),
            typeof(string), typeof(WebviewContainer), null,
            propertyChanged: (b, o, n) => { var c = (WebviewContainer)b; if (c.WebView != null) c.WebView.Source = (string)n; });

        public WebviewType Type
        {
            get => (WebviewType)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public string Source
        {
            get => (string)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public BaseWebviewExt WebView { get; private set; }

        /// <summary>Handles a request that the page's script sends to the app.</summary>
        public Func<NativeServiceRequest, IDictionary<string, object>, Task> OnHandleRequest { get; set; }

        public Action<WebviewExtEventArgs> PageLoading { get; set; }

        public Action<WebviewExtEventArgs> PageLoaded { get; set; }

        public Action<WebviewExtEventArgs> PageLoadError { get; set; }

        public void SetupWebview()
        {
            if (WebView != null)
                Dispose();

            WebView = new BaseWebviewExt
            {
                Type = Type,
                Source = Source,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            WebView.StartNavigating += WebView_StartNavigating;
            WebView.FinishNavigating += WebView_FinishNavigating;
            WebView.OnPageLoadError = (sender, args) => PageLoadError?.Invoke(args);
            WebView.OnBrowserLoadRequest = (sender, args) => Device.OpenUri(new Uri(args.Data));
            Content = WebView;
        }

        /// <summary>Loads the address, or Source again when it is null.</summary>
        public void LoadUrl(string url)
        {
            if (WebView == null)
                SetupWebview();
            WebView.Source = url ?? Source;
        }

        public void Dispose()
        {
            if (WebView == null)
                return;
            WebView.StartNavigating -= WebView_StartNavigating;
            WebView.FinishNavigating -= WebView_FinishNavigating;
            WebView.OnPageLoadError = null;
            WebView.OnBrowserLoadRequest = null;
            WebView.IsDisposed = true;
        }

        private void WebView_StartNavigating(object sender, WebviewExtEventArgs e)
        {
            PageLoading?.Invoke(e);
        }

        private void WebView_FinishNavigating(object sender, WebviewExtEventArgs e)
        {
            PageLoaded?.Invoke(e);
        }
    }
}
