using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.Forms.Common.Utils.Authentication;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Authentication
{
    /// <summary>
    /// This is the view model that is used by the web view for OAuth
    /// </summary>
    public class AuthWebViewViewModel : BaseViewModel
    {
        #region Public variables

        /// <summary>
        /// The view must set this before InitAsync runs, because InitAsync calls it without a null
        /// check.
        /// </summary>
        Action<string> _loadUrlWebViewFunctionAsync = null;
        private string _url = "";
        private Dictionary<string, object> _dataDictionary = null;
        private AuthFlowEnum _authFlow = default(AuthFlowEnum);

        #endregion

        #region Public properties

        /// <summary>
        /// Invokes the web view to navigate to the given url.
        /// </summary>
        /// <returns></returns>
        public Action<string> LoadUrlWebViewFunctionAsync
        {
            get
            {
                return _loadUrlWebViewFunctionAsync;
            }

            set
            {
                _loadUrlWebViewFunctionAsync = value;
            }
        }

        /// <summary>
        /// The url that is navigated to by the web view once InitAsync is called
        /// </summary>
        public string Url
        {
            get
            {
                return _url;
            }

            set
            {
                _url = value;
            }
        }

        /// <summary>
        /// The data that is sent to the web view from the web container
        /// </summary>
        public Dictionary<string,object> DataDictionary
        {
            get
            {
                return _dataDictionary;
            }
        }

        /// <summary>
        /// The auth flow that the view model is open for
        /// </summary>
        public AuthFlowEnum AuthFlow
        {
            get
            {
                return _authFlow;
            }
        }
        #endregion

        #region Public methods

        public AuthWebViewViewModel()
        {

        }

        /// <summary>
        /// Builds the URL without loading it. With no "authFlow" entry the flow is SignIn, and with
        /// a null dictionary the flow stays at the enum default.
        /// </summary>
        public AuthWebViewViewModel(Dictionary<string, object> dataDictionary)
        {
            _dataDictionary = dataDictionary;
            if (_dataDictionary != null)
            {
                // The "authFlow" value must be boxed as an AuthFlowEnum, otherwise the cast
                // throws.
                _authFlow = _dataDictionary.ContainsKey("authFlow") ? (AuthFlowEnum)_dataDictionary["authFlow"] : AuthFlowEnum.SignIn;
            }
            Url = AuthWebViewUtils.CreateURLString(PCL.Resources.Models.DeviceInformation.OSType,
                DeviceInfoService.PlatformString,
                DALSALOR.TelleTra.PCL.Services.Utilities.LocaleUtils.GetWebDomain(AppValues.SelectedLocale),
                _authFlow,
                AppValues.SelectedLocale.ToString());
        }

        /// <summary>
        /// Builds the url for the auth flow given in the navigation data and loads it in the web view
        /// </summary>
        /// <param name="navigationData">Contains the auth flow</param>
        /// <returns></returns>
        public override Task InitAsync(object navigationData = null)
        {
            // Navigation data that is not a dictionary leaves the flow from any earlier call, or
            // the default, in place; the URL is then rebuilt from the current device and locale
            // and loaded.
            _dataDictionary = navigationData as Dictionary<string, object>;
            if (_dataDictionary != null)
            {
                _authFlow = _dataDictionary.ContainsKey("authFlow") ? (AuthFlowEnum)_dataDictionary["authFlow"] : AuthFlowEnum.SignIn;
            }
            Url = AuthWebViewUtils.CreateURLString(PCL.Resources.Models.DeviceInformation.OSType,
                DeviceInfoService.PlatformString,
                DALSALOR.TelleTra.PCL.Services.Utilities.LocaleUtils.GetWebDomain(AppValues.SelectedLocale),
                _authFlow,
                AppValues.SelectedLocale.ToString());
            LoadUrlWebViewFunctionAsync(_url);
            return base.InitAsync(navigationData);
        }

        #endregion
    }
}
