/*
 * Hosts a shipping web page and answers the native-service requests its JavaScript sends, replying
 * through JSBridgeResponseService.InvokeJS. The constructor points the web view at a URL chosen
 * from the view type and the selected locale. It routes requests to HandleRequest and subscribes
 * to two MessagingCenter messages. HandleRequest lets the base class act first, then handles
 * device-ID storage, contact picking and package dimension capture. Picked contacts come back
 * through ReturnContactData, and measured dimensions come back through the PACKAGE_DIMENSIONS
 * message. When the page is popped or removed, both subscriptions are dropped and the view is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.WebViews;
using DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress.AddressBook;
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using Device = Xamarin.Forms.Device;
using NativeServiceResponse = DALSALOR.TelleTra.PCL.Resources.Enumerations.NativeServiceResponse;
using Newtonsoft.Json;
using Xamarin.Forms.Xaml;
using System.Text.RegularExpressions;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.Forms.Views.Dimensions;

namespace DALSALOR.TelleTra.Forms.Views.ShippingQuotes
{
    public partial class ShippingWebView : WebViewContainerBaseView, IReturnContactData
    {
        public ShippingWebView(WebviewType option)
        {
            InitializeComponent();
            Xamarin.Forms.NavigationPage.SetBackButtonTitle(this, "");
            Xamarin.Forms.NavigationPage.SetTitleIconImageSource(this, "");
            // The same option drives both the view's Type and the URL built two lines below, so
            // they stay matched.
            shippingView.Type = option;
            Logger.Debug($"Loading: {option.ToString()}");
            ContainerView = shippingView;
            ContainerView.SetupWebview();
            ContainerView.Source = ShipUtils.GetViewUrl(option, PCL.Services.Models.Common.LocalStore.AppValues.SelectedLocale);
            // Requests from the page's JavaScript are dispatched to HandleRequest once this
            // delegate is set.
            ContainerView.OnHandleRequest = HandleRequest;
            // These subscriptions are removed in OnPoppedOrRemoved; until then, any message with
            // these keys from a sender of these types reaches this page.
            MessagingCenter.Subscribe<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED",
                WebviewClosedMessageHandler, null);
            MessagingCenter.Subscribe<PackageDimensions>(this, "PACKAGE_DIMENSIONS", sendDimensions, null);
        }

        /// <summary>
        /// Request types not listed in the switch get only the base handling. Only the two
        /// page-showing cases are awaited; the others reply to JavaScript synchronously.
        /// </summary>
        protected override async Task HandleRequest(NativeServiceRequest request,
            IDictionary<string, object> parameters)
        {
            await base.HandleRequest(request, parameters);

            switch (request)
            {
                case NativeServiceRequest.RetrieveDeviceId:
                    RetrieveDeviceID();
                    break;
                case NativeServiceRequest.SaveDeviceID:
                    // The indexer throws if the request carries no "uID" entry. Blank or
                    // whitespace-only ids are dropped here, which is stricter than SaveDeviceID's
                    // own null-or-empty check.
                    var id = parameters["uID"].ToString();
                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        SaveDeviceID(id);
                    }
                    break;
                case NativeServiceRequest.ShowImportNewContact:
                    ShowImportNewContact();
                    break;
                case NativeServiceRequest.ShowLetsMeasure:
                    ShowLetsMeasure();
                    break;
                case NativeServiceRequest.ShowDimensionPage:
                    await ShowDimensionPage();
                    break;
                case NativeServiceRequest.ShowContactPage:
                    await ShowContactPage();
                    break;
            }
        }

        private void WebviewClosedMessageHandler(object sender)
        {
            // If the container, its web view or the change handler is missing, the
            // null-conditional chain makes this a no-op.
            ContainerView?.WebView?.WebviewChangeEventHandler?.Invoke(sender, new EventArgs());
        }

        private void sendDimensions(object sender)
        {
            // Messages whose sender is not a PackageDimensions are ignored.
            if (sender is PackageDimensions package)
                SendPackageDimensions(package);
        }

       
        protected override void OnPoppedOrRemoved()
        {

            Logger.Debug("Disposing the ship webview page");
            // The subscriptions are removed before disposal so later messages no longer reach this
            // page.
            MessagingCenter.Unsubscribe<WebViewContainerBaseView>(this, "MESSAGE_WEBVIEW_CLOSED");
            MessagingCenter.Unsubscribe<PackageDimensions>(this, "PACKAGE_DIMENSIONS");
            base.OnPoppedOrRemoved();
            shippingView.Dispose();
           
        }

        /// <summary>
        /// Callback from javascript to save deviceid.
        /// </summary>
        /// <param name="id">the deviceId that will be saved.</param>
        public void SaveDeviceID(string id)
        {
            if (!string.IsNullOrEmpty(id))
            {
                Logger.Debug($"Save ID: {id}");
                // This key is the same one RetrieveDeviceID reads, so a saved id is what later
                // retrievals return.
                Preferences.SetString("shipping_deviceID", id, false);
            }
        }

        /// <summary>
        /// Call back from Javascript to retrieve deviceID and return it to javascript.
        /// </summary>
        public void RetrieveDeviceID()
        {
            // If nothing has been saved, an empty string is sent back to JavaScript.
            var resultID = Preferences.GetString("shipping_deviceID", string.Empty);
            Logger.Debug($"Retrieved ID: {resultID}");
            JSBridgeResponseService.InvokeJS(NativeServiceResponse.RetrieveDeviceIdResult, resultID);
        }

        /// <summary>
        /// Send contact data to back js to fill out form fields
        /// </summary>
        public void SendContactInfo(MobileContact mobileContact)
        {
            var serializerSettings = new JsonSerializerSettings()
            {
                StringEscapeHandling = StringEscapeHandling.EscapeHtml
            };
            var resultData = JsonConvert.SerializeObject(mobileContact, serializerSettings);
            Logger.Debug($"contact: {resultData}");
            JSBridgeResponseService.InvokeJS(NativeServiceResponse.ReturnContact, resultData);
        }

        /// <summary>
        /// Send package dimensions back to js to fill out form 
        /// </summary>
        public void SendPackageDimensions(PackageDimensions package)
        {
            // Default settings are used here, so unlike contacts no HTML escaping is applied. The
            // log line prints the object's ToString, not this JSON.
            var resultData = JsonConvert.SerializeObject(package);
            Logger.Debug($"package: {package}");
            JSBridgeResponseService.InvokeJS(NativeServiceResponse.ReturnDimensions, resultData);
        }

        public void ShowLetsMeasure()
        {
            // On Android the request is answered with nothing, so the web page never receives
            // ShowLetsMeasure there.
            if (Device.RuntimePlatform == Device.Android)
            {
                return;
            }
            JSBridgeResponseService.InvokeJS(NativeServiceResponse.ShowLetsMeasure, "");
        }

        private void ShowImportNewContact()
        {
            JSBridgeResponseService.InvokeJS(NativeServiceResponse.ShowImportNewContact, "");
        }

        public async Task ShowDimensionPage()
        {
            // If permission is denied, the alert is shown and the method returns before any
            // progress indicator appears.
            if(! await FormUtils.HasCameraPermissions())
            {
                await DisplayAlert("", AppStringResources.cameraPermissonMessage, AppStringResources.ok);
                return;
            }

            await DisplayAlert(AppStringResources.dimensionalizer_warning,AppStringResources.dimensionalizer_place_on_floor, AppStringResources.ok);

            // The progress indicator is dismissed only after PushAsync completes. On non-iOS
            // platforms it is shown and dismissed with no navigation in between.
            Progress.Show();
            Analytics.TrackEvent("Loaded Dimensionalizer Page");
            if (Device.RuntimePlatform == Device.iOS)
            {
                await App.NavigationService.PushAsync(new Dimensionalizer());
            }
            Progress.Dismiss();


        }

        private async Task ShowContactPage()
        {
            // Lock any additional navigation from ocurring
            if (!TapLockUtility.AcquireTapLock()) return;
            
            if (!await FormUtils.HasContactsPermissions())
            {
                await DisplayAlert("", AppStringResources.enable_contacts, AppStringResources.ok);
                TapLockUtility.ReleaseTapLock();
                return;
            }

            Progress.Show();
          
            // This page is passed under both keys so the address book page can hand the chosen
            // contact back through ReturnContactData.
            var param = new Dictionary<string, object>
            {
                {"PARAM_ADDRESS_PATH", this},
                {"CONTACT_DATA_KEY", this},
            };
            await App.NavigationService.PushAsync(new ContactAddressBookPage(), param);
            TapLockUtility.ReleaseTapLock();
            Progress.Dismiss();

          
        }

        /// _webView click call back with address book addresses
        public void ReturnContactData(object contactdata)
        {
            // Anything other than an AddressBookType is ignored and nothing is sent to JavaScript.
            if (!(contactdata is AddressBookType selectedContact)) return;

            MobileContact mobileContact = new MobileContact()
            {
                CompanyOrName = string.IsNullOrWhiteSpace(selectedContact.ContactName) ? selectedContact.Name : selectedContact.ContactName,
                //Making sure tel numbers are just numbers for shash ship not by symbols like () or -
                Phone = Regex.Replace(selectedContact.Phone?.Number ?? string.Empty, @"[^0-9]", ""),
                PhoneExtentions = selectedContact.Phone?.Extension,
                Contact = selectedContact.Name,
                Street = selectedContact.ConvertedAddress?.AddressLine[0],
                Address2 = selectedContact.ConvertedAddress?.AddressLine?.ElementAtOrDefault(1),
                City = selectedContact.ConvertedAddress?.City,
                State = selectedContact.ConvertedAddress?.StateOrProvince?.ToUpper(),
                Postal = selectedContact.ConvertedAddress?.PostalCode,
                Country = selectedContact.ConvertedAddress?.CountryCode?.ToUpper(),
                Email = selectedContact.EmailAddress,
                
            };
            SendContactInfo(mobileContact);
        }

        // To catch instance where the page isn't disposed of but the C# memory is 
        // cleared, because this would throw errors in the web app. THIS SHOULD NEVER EXECUTE. IF IT DOES WE ARE
        // LEAKING MEMORY AND THE PAGE NEVER POPPED.
        ~ShippingWebView()
        {
            // The finalizer only logs; it releases nothing.
            Logger.Debug("finalizing the shipping webview page");

        }
    }
}
