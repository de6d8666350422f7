/*
 * Backs the detail screen for a single drop location. It exposes that location for binding, along
 * with values derived from it: localized promotion text, location type, image URL and telephony
 * support. It also wires commands that open map directions, the phone dialer, email composers and
 * a promotion link, and one that toggles the store photo. Setting SelectedLocation raises change
 * notifications for itself and for PromotionalInfo, and recomputes LocationType. GetDirections and
 * LocationImageURL read the location's members directly, so the location must be set before they
 * run, either through the second constructor or through the property.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Resources;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Locator
{
    public class LocatorDetailViewModel : BaseViewModel
    {
        #region private variables
        private DropLocationType _selectedLocation;
        private bool _shouldShowImage = false;
        /// <summary>
        /// The starting label matches the hidden-photo state; showLocationImage later swaps it
        /// between this and close_image.
        /// </summary>
        private string _showImageString = AppStringResources.view_store_photo;
        /// <summary>
        /// Stays empty until a non-null location is assigned.
        /// </summary>
        private string _locationType = string.Empty;
        #endregion

        public LocatorDetailViewModel()
        {
            DirectionCommand = new SingleTapCommand(GetDirections);
            CallPhoneNumberCommand = new Command(
                execute: () => { DialPhoneNumber(); },
                canExecute: CanExecute);
            ComposeEmailCommand = new SingleTapCommand(ComposeEmail);
            FeedbackCommand = new SingleTapCommand(LocationFeedback);
            ShowImageCommand = new SingleTapCommand(showLocationImage);
            GoToPromotionCommand = new SingleTapCommand(GoToPromotion);
        }

        /// <summary>
        /// Chains to the parameterless constructor so every command exists before the setter raises
        /// its notifications.
        /// </summary>
        public LocatorDetailViewModel(DropLocationType location) : this()
        {
            SelectedLocation = location;
        }

        #region public variables

        public SingleTapCommand DirectionCommand { get; set; }
        public ICommand CallPhoneNumberCommand { get; set; }
        public SingleTapCommand ComposeEmailCommand { get; set; }
        public SingleTapCommand FeedbackCommand { get; set; }
        public SingleTapCommand ShowImageCommand { get; set; }
        public SingleTapCommand GoToPromotionCommand { get; set; }

        public DropLocationType SelectedLocation
        {
            get
            {
                return _selectedLocation;
            }
            set
            {
                _selectedLocation = value;
                OnPropertyChanged(nameof(SelectedLocation));
                // PromotionalInfo has no setter and is computed from SelectedLocation, so this
                // notification is the only way bindings learn that it changed.
                OnPropertyChanged(nameof(PromotionalInfo));

                // Assigning null skips this block, so LocationType keeps the value from the
                // previous location.
                if (_selectedLocation != null)
                {
                    // Only the first attribute's first option code supplies the type. A null or
                    // empty LocationAttribute or OptionCode list leaves the type null.
                    LocationType = _selectedLocation?.LocationAttribute?.FirstOrDefault()?.OptionCode?.FirstOrDefault()?.Description;
                }
            }
        }

        /// <summary>
        /// Chooses the promotion entry whose Locale matches the current locale and falls back to
        /// the first entry. It returns null when there is no location or the list is null or empty.
        /// For example, with entries for "fr" and "en" and a selected locale of "de", the "fr"
        /// entry's Promotion is returned.
        /// </summary>
        public string PromotionalInfo
        {
            get
            {
                string promotionInformation = null;

                PromotionInformationType promotionInformationType = null;
                if (SelectedLocation != null && SelectedLocation.PromotionInformation != null && SelectedLocation.PromotionInformation.Count > 0)
                {
                    promotionInformationType = SelectedLocation.PromotionInformation.Find(x => x.Locale.Equals
                                                (AppValues.SelectedLocale.ToString()));
                    if (promotionInformationType == null) //no item found so load first
                    {
                        promotionInformationType = SelectedLocation.PromotionInformation[0];
                    }
                }

                if (promotionInformationType != null)
                {
                    promotionInformation = promotionInformationType.Promotion;
                }

                return promotionInformation;
            }
        }


        public string ShowImageString
        {
            get
            {
                return _showImageString;
            }

            set
            {
                _showImageString = value;
                OnPropertyChanged(nameof(ShowImageString));
            }
        }

        public bool ShouldShowImage
        {
            get
            {
                return _shouldShowImage;
            }

            set
            {
                _shouldShowImage = value;
                OnPropertyChanged(nameof(ShouldShowImage));
            }
        }


        /// <summary>
        /// The getter needs a non-null SelectedLocation and returns null when there is no access
        /// point information. The setter writes straight into the model, needs
        /// AccessPointInformation to exist, and raises no change notification.
        /// </summary>
        public string LocationImageURL
        {
            get
            {
                if (SelectedLocation.AccessPointInformation != null && SelectedLocation.AccessPointInformation.ImageURL != null)
                {
                    return SelectedLocation.AccessPointInformation.ImageURL;
                }
                return null;
            }
            set
            {
                SelectedLocation.AccessPointInformation.ImageURL = value;

            }
        }

        /// <summary>
        /// Asks the device service on every read; the result is not cached.
        /// </summary>
        public bool SupportsTelephony
        {
            get
            {
                return DeviceOperationsService.SupportsTelephony();

            }
        }

        public string LocationType
        {
            get
            {
                return _locationType;
            }

            set
            {
                _locationType = value;
                OnPropertyChanged(nameof(LocationType));
            }
        }

        #endregion

        #region Command Methods

        /// <summary>
        /// Joins the address line, the city/state/postal text and the country code with spaces,
        /// URL-encodes the result and opens it in the platform's maps site. Only Android and iOS
        /// get a maps URL; any other OS type leaves directionUri as it was initialised.
        /// </summary>
        private async Task GetDirections()
        {
            ReportAnalytics("onButtonClick",
             "11.14");

            Logger.Debug("Getting Directions!");

            // The string building and the URL launch run on a thread-pool task.
            // WebUtility.UrlEncode turns spaces into "+", so "1 Main St" becomes "1+Main+St".
            await Task.Run(() =>
            {
                string address = _selectedLocation.AddressKeyFormat.AddressLine + " " + 
                                _selectedLocation.DisplayableCityStatePostal + " " +
                                _selectedLocation.AddressKeyFormat.CountryCode;

                string directionUri = string.Empty;

                if (DeviceInformation.OSType == OSTypEnum.Android)
                {
                   directionUri = string.Format("http://maps.google.com/maps?f=d&saddr=current location&daddr={0}",WebUtility.UrlEncode(address)); 
                }
                else if(DeviceInformation.OSType == OSTypEnum.iOS)
                {
                    directionUri = string.Format("http://maps.apple.com/?q={0}",WebUtility.UrlEncode(address));
                }

               DeviceOperationsService.LoadUrl(directionUri);
            }
           );

        }

        /// <summary>
        /// IsBusy brackets the dialer call. Each exception kind goes to ExceptionHandler with its
        /// own code, and a final catch of Exception covers the rest, so the reset below runs after
        /// any handled failure. This includes failures from a null location or a null number.
        /// </summary>
        private void DialPhoneNumber()
        {
            IsBusy = true;

            ReportAnalytics("onButtonClick",
           "11.53.2");

            var number = _selectedLocation?.PhoneNumber;
            try
            {
                //Show User Dialer with selected store number : #11.53.2
                PhoneDialer.Open(number);
            }
            catch (ArgumentNullException argEx)
            {
                ExceptionHandler.Handle(argEx, nameof(DialPhoneNumber), 204);
            }
            catch (FeatureNotSupportedException featureException)
            {
                ExceptionHandler.Handle(featureException, nameof(DialPhoneNumber), 208);

            }
            catch (Exception exception)
            {
                ExceptionHandler.Handle(exception, nameof(DialPhoneNumber), 212);

            }
            IsBusy = false;

        }



        /// <summary>
        /// Runs synchronously and returns a completed task to fit SingleTapCommand's Task-returning
        /// delegate; a null location passes a null address.
        /// </summary>
        private Task ComposeEmail()
        {
            DeviceOperationsService.ComposeEmail(_selectedLocation?.EMailAddress);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Sends the location ID to the feedback email from a thread-pool task; a null location
        /// passes null.
        /// </summary>
        private async Task LocationFeedback()
        {
            await Task.Run(() =>
            {
                DeviceOperationsService.FeedbackEmail(_selectedLocation?.LocationID);
            });
        }

        private async Task GoToPromotion()
        {
            if(!string.IsNullOrEmpty(SelectedLocation?.PromotionalLinkURL))
            {
                string formattedURI;
                if (!SelectedLocation.PromotionalLinkURL.StartsWith("http", StringComparison.Ordinal))
                {
                    formattedURI = "http://" + SelectedLocation.PromotionalLinkURL;
                }
                else
                {
                    formattedURI = SelectedLocation.PromotionalLinkURL;
                }
                await Task.Run(() =>
                {
                    DeviceOperationsService.LoadUrl(formattedURI);
                });
            }
        }


        /// <summary>
        /// Each tap flips the photo visibility. The first tap shows the photo and sets the label to
        /// close_image; the next tap hides it and restores view_store_photo. The toggle and the
        /// label update both happen inside a Task.Run.
        /// </summary>
        private async Task showLocationImage()
        {
            ReportAnalytics("onButtonClick",
                    "11.15");

            await Task.Run(() =>
            {
                ShouldShowImage = !ShouldShowImage;

                if (ShouldShowImage)
                {
                    ShowImageString = AppStringResources.close_image;
                }
                else
                {
                    ShowImageString = AppStringResources.view_store_photo;
                }
            });
        }


        #endregion
    }
}
