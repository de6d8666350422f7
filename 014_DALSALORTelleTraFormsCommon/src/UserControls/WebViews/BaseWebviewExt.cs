using System;
using DALSALOR.TelleTra.Forms.Common.Events;
using DALSALOR.TelleTra.Forms.Common.Utils.WebViews;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Common.UserControls.WebViews
{
    /// <summary>
    /// Web view of the app's web flows. The platform renderer loads Source, reports navigation
    /// through OnStartNavigating / OnFinishNavigating / OnPageLoadError and asks
    /// ShouldLoadUrlInView before each load; addresses that belong in the browser go to
    /// OnBrowserLoadRequest. Type selects the flow's address rules.
    /// </summary>
    public class BaseWebviewExt : WebView
    {
        private string _source;

        public event EventHandler<WebviewExtEventArgs> StartNavigating;

        public event EventHandler<WebviewExtEventArgs> FinishNavigating;

        /// <summary>The renderer's back handling (posts the stored back address).</summary>
        public event EventHandler NativeAndroidBackButtonHandler;

        /// <summary>The renderer's print of the current page.</summary>
        public event EventHandler NativePrintHandler;

        /// <summary>Raised when the page's bridge services must be bound to this view again.</summary>
        public EventHandler WebviewChangeEventHandler;

        /// <summary>An address that is to open outside the app.</summary>
        public EventHandler<WebviewExtEventArgs> OnBrowserLoadRequest;

        public EventHandler<WebviewExtEventArgs> OnPageLoadError;

        public WebviewType Type { get; set; } = WebviewType.Default;

        public bool IsDisposed { get; set; }

        /// <summary>
        /// The address to load; setting it also gives the view its URL source.
        /// </summary>
        public new string Source
        {
            get => _source;
            set
            {
                _source = value;
                base.Source = string.IsNullOrWhiteSpace(value) ? null : new UrlWebViewSource { Url = value };
                OnPropertyChanged(nameof(Source));
            }
        }

        public void OnStartNavigating(object sender, WebviewExtEventArgs args)
        {
            StartNavigating?.Invoke(sender, args);
        }

        public void OnFinishNavigating(object sender, WebviewExtEventArgs args)
        {
            FinishNavigating?.Invoke(sender, args);
        }

        /// <summary>
        /// Whether the address loads in this view; false when the flow's rules hand it to a native
        /// feature or to the browser.
        /// </summary>
        public virtual bool ShouldLoadUrlInView(string url)
        {
            switch (Type)
            {
                case WebviewType.EULA:
                    return EulaUtils.EulaShouldLoadUrlInView(this, url);
                case WebviewType.Ship:
                case WebviewType.ShipHistory:
                case WebviewType.Quote:
                    return ShipUtils.ShouldLoadUrlInView(this, url);
                case WebviewType.FollowMyDelivery:
                    return FMDUtils.ShouldLoadUrlInView(url);
                case WebviewType.Returns:
                    return !ReturnsUtils.IsReturnsURLBlocked(url);
                case WebviewType.DOAPP_MY_CHOICE_ADD_ENROLLMENT:
                case WebviewType.DOAPP_MY_CHOICE_REGISTRATION:
                case WebviewType.DOAPP_MY_CHOICE_SIGNUP:
                case WebviewType.DOAPP_REGISTRATION:
                case WebviewType.DOAPP_SOCIAL_LOGIN:
                case WebviewType.DOWNLOAD_APP_USE_ZOOM:
                    return DoAppUtils.ShouldLoadUrlInView(this, url);
                default:
                    if (WebappNavigationUtils.HandlePhoneEmailGeoLinks(url) || WebappNavigationUtils.StopNavigating(url))
                        return false;
                    if (WebappNavigationUtils.NavigateToBrowser(url))
                    {
                        OnBrowserLoadRequest?.Invoke(this, new WebviewExtEventArgs(url));
                        return false;
                    }
                    return true;
            }
        }
    }
}
