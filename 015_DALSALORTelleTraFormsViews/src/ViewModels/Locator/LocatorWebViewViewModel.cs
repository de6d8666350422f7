/*
 * Holds a URL for a locator web view and exposes it read-only through Url.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Enum;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Locator
{
    public class LocatorWebViewViewModel : BaseViewModel
    {
        private string v;

        /// <summary>
        /// Public and writable, so Url returns whatever value was last assigned here.
        /// </summary>
        public string _url = "";

        public LocatorWebViewViewModel(string url)
        {
            _url = url;
        }

        public string Url
        {
            get { return _url; }
        }
    }
}
