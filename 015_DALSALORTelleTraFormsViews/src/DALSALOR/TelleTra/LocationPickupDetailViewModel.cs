/*
 * Backs a detail page for one pickup location. InitAsync takes a navigation dictionary and reads
 * the location stored under "LOCATION_INFO". SetupView then copies that location's name, address,
 * distance, promotion, locker flag, contact details and opening hours into bindable properties.
 * Each setter raises a change notification under its own property name so the bound view
 * refreshes. Four commands act on the chosen location: continue to the submission page, open map
 * directions, dial the phone and compose an email.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Bindables;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using Xamarin.Forms;
using LocationInfo = DALSALOR.TelleTra.PCL.Services.Models.Tracking.LocationInfo;

namespace DALSALOR.TelleTra
{
    public class LocationPickupDetailViewModel : BaseViewModel
    {
        private string nameField;
        private LocationInfo locationAddressField;
        private string distanceField;
        private string distanceUOMField;
        private string distanceTextField;
        private string promotionTextField;
        private string phoneField;
        private string emailField;
        private bool isLockerField;
        private string hoursTextField;
        private string daysTextField;
        private ObservableCollection<string> dayTimeListField;

        public DalsalorLocation SelectedLocation { get; set; }

        public LocationInfo LocationAddress
        {
            get { return locationAddressField; }
            set
            {
                locationAddressField = value;
                OnPropertyChanged("LocationAddress");
            }
        }

        public bool IsLocker
        {
            get { return isLockerField; }
            set
            {
                isLockerField = value;
                OnPropertyChanged("IsLocker");
            }
        }

        public string HoursText
        {
            get { return hoursTextField; }
            set
            {
                hoursTextField = value;
                OnPropertyChanged("HoursText");
            }
        }

        public string DayText
        {
            get { return daysTextField; }
            set
            {
                daysTextField = value;
                OnPropertyChanged("DayText");
            }
        }

        public string Email
        {
            get { return emailField; }
            set
            {
                emailField = value;
                OnPropertyChanged("Email");
            }
        }

        public string Phone
        {
            get { return phoneField; }
            set
            {
                phoneField = value;
                OnPropertyChanged("Phone");
            }
        }

        /// <summary>
        /// True only when the location allows its phone number to be shown and that number is not
        /// null or empty. It lets the view hide the dial action otherwise.
        /// </summary>
        private bool _showDialPhone;
        public bool ShowDialPhone
        {
            get { return _showDialPhone; }
            set
            {
                _showDialPhone = value;
                OnPropertyChanged("ShowDialPhone");
            }
        }

        public string PromotionText
        {
            get { return promotionTextField; }
            set
            {
                promotionTextField = value;
                OnPropertyChanged("PromotionText");
            }
        }


        public ObservableCollection<string> DayTimeList
        {
            get { return dayTimeListField; }
            set
            {
                dayTimeListField = value;
                OnPropertyChanged("DayTimeList");
            }
        }

        public string Name
        {
            get { return nameField; }
            set
            {
                nameField = value;
                OnPropertyChanged("Name");
            }
        }

        public string Distance
        {
            get { return distanceField; }
            set
            {
                distanceField = value;
                OnPropertyChanged("Distance");
            }
        }

        public string DistanceUOM
        {
            get { return distanceUOMField; }
            set
            {
                distanceUOMField = value;
                OnPropertyChanged("DistanceUOM");
            }
        }

        public string DistanceText
        {
            get { return distanceTextField; }
            set
            {
                distanceTextField = value;
                OnPropertyChanged("DistanceText");
            }
        }

        /// <summary>
        /// Each expression-bodied command returns a new Command instance on every read. All four
        /// commands share the CanExecute predicate.
        /// </summary>
        public ICommand SubmitLocationCommand =>
            new Command(async () => await GoToSubmissionPageCommandAsync(), CanExecute);

        public ICommand GetDirectionsCommand =>
            new Command(async () => await DirectionsCommandAsync(), CanExecute);

        public ICommand ComposeEmailCommand => new Command(ComposeEmailCommandExecute, CanExecute);

        public ICommand CallPhoneNumberCommand => new Command(CallPhoneNumberCommandExecute, CanExecute);

        /// <summary>
        /// Kept from InitAsync so that the same dictionary, still holding "LOCATION_INFO", is
        /// passed on to the submission page.
        /// </summary>
        private Dictionary<string, object> pageNavigationData;

        public override async Task InitAsync(object navigationData = null)
        {
            // The `as` cast gives null for any argument that is not a Dictionary<string, object>.
            // In that case, or when the key is absent, no properties are populated and the startup
            // event is not raised.
            pageNavigationData = navigationData as Dictionary<string, object>;

            if (pageNavigationData != null && pageNavigationData.ContainsKey("LOCATION_INFO"))
            {
                SelectedLocation = (DalsalorLocation)pageNavigationData["LOCATION_INFO"];
                SetupView();
                // Raised only after SetupView has filled the properties.
                OnPageStartupEvent.OnStartup(null);
            }
        }

        public void SetupView()
        {
            Name = SelectedLocation?.Name;
            LocationAddress = SelectedLocation?.LocationInfo;
            Distance = SelectedLocation?.Distance;
            DistanceUOM = SelectedLocation?.DistanceUom;
            // Builds the display string from the raw distance and its unit, formatted with the
            // app's formatting culture.
            DistanceText = LocaleUtils.GetDistanceText(SelectedLocation?.Distance, SelectedLocation?.DistanceUom,
                AppValues.FormattingCulture);
            PromotionText = SelectedLocation?.PromotionText;

            IsLocker = SelectedLocation.Upslocker;

            // When there is no contact info, Email, Phone and ShowDialPhone keep their current
            // values. Phone is copied only when DisplayPhoneNumber is true. For example,
            // DisplayPhoneNumber true with Telephone "" sets Phone to "" and ShowDialPhone to
            // false.
            if (SelectedLocation?.StoreContactInfo != null)
            {
                Email = SelectedLocation?.StoreContactInfo?.EmailAddress;
                if (SelectedLocation.StoreContactInfo.DisplayPhoneNumber)
                {
                    Phone = SelectedLocation?.StoreContactInfo?.Telephone;
                    ShowDialPhone = !String.IsNullOrEmpty(Phone);
                }
            }


            // The opening-hours text is computed from the whole location object rather than from a
            // single field.
            HoursText = LocationPickupDetailsUtils.GetOperatingTime(SelectedLocation);
        }

        public async Task GoToSubmissionPageCommandAsync()
        {
            // The progress indicator and IsBusy wrap both navigation steps, so the busy state
            // covers the whole page swap.
            Progress.Show();

            IsBusy = true;
            ReportAnalytics("onButtonClick", "11.53.3", null);
            // The detail page is popped before the submission page is pushed. This replaces the
            // detail page instead of stacking the new page on top of it.
            await App.NavigationService.PopAsync();
            await App.NavigationService.PushAsync(new LocationPickupSubmissionPage(), pageNavigationData);
            IsBusy = false;


            Progress.Dismiss();
        }

        public async Task DirectionsCommandAsync()
        {
            Logger.Debug("Getting Directions!");

            // Without a store address no map is opened, and the command only writes the debug log
            // line.
            if (SelectedLocation?.StoreAddress != null)
            {
                // Joins the address parts with spaces and a comma after the city. For example,
                // AddressLine1 "10 Oak Rd", City "Town", State "ST", PostalCode "12345" and
                // CountryCode "US" give "10 Oak Rd Town, ST 12345 US".
                var address = $"{SelectedLocation.StoreAddress.AddressLine1} " +
                              $"{SelectedLocation.StoreAddress.City}, " +
                              $"{SelectedLocation.StoreAddress.State} " +
                              $"{SelectedLocation.StoreAddress.PostalCode} " +
                              $"{SelectedLocation.StoreAddress.CountryCode}";

                // Only iOS and Android are handled, and on any other platform the switch does
                // nothing.
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        // WebUtility.UrlEncode turns the spaces in the address into '+' and
                        // escapes the comma, so the whole address fits in a single query
                        // parameter.
                        await Xamarin.Essentials.Launcher.OpenAsync(new Uri($"http://maps.apple.com/?q={WebUtility.UrlEncode(address)}"));
                        break;
                    case Device.Android:
                        // The daddr parameter holds the encoded store address as the destination,
                        // and saddr asks for the route to start at the device's current location.
                        await Xamarin.Essentials.Launcher.OpenAsync(new Uri($"http://maps.google.com/maps?f=d&saddr=current location&daddr={WebUtility.UrlEncode(address)}"));
                        break;
                }
            }
        }

        public void CallPhoneNumberCommandExecute()
        {
            // Dials whatever value Phone currently holds, which is the same value the view
            // displays.
            Xamarin.Essentials.PhoneDialer.Open(Phone);
        }

        public void ComposeEmailCommandExecute()
        {
            // Reads the address from SelectedLocation's contact info directly rather than from the
            // Email property.
            DeviceOperationsService.ComposeEmail(SelectedLocation.StoreContactInfo.EmailAddress);
        }
    }
}
