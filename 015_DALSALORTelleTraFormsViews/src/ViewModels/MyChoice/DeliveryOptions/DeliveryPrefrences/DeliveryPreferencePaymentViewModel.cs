/*
 * Collects payment for a paid delivery preference change and then applies that preference to an
 * enrollment. InitAsync reads the charge type and charge data from a navigation dictionary, stores
 * the amount in totalCost and builds the matching delivery options, then loads the enrollment so
 * the inherited payment setup can run. The SubmitPayment command resolves the chosen payment
 * method and sends the options, payment and fraud info string to the preference service. The fraud
 * info string is built during initialisation and rebuilt after each rejected submission, so every
 * attempt sends a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.FraudInfoProvider;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions.DeliveryPreferences;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Payment;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions.DeliveryPrefrences
{
    public class DeliveryPreferencePaymentViewModel : PaymentsViewModel
    {
        private readonly IEnrollmentService _enrollmentService;
        private readonly IDeliveryOptionPreferenceService _optionPreferenceService;
        /// <summary>
        /// Set by InitAsync when the charge type is GetADAChargeResponse, or chargeAllUAPResponse
        /// is set for any other type; SetupPaymentView picks the description from whichever one is
        /// non-null.
        /// </summary>
        private GetADAChargeResponse chargeADAResponse;
        private GetDeliverAllUAPChargeResponse chargeAllUAPResponse;
        private readonly IFraudInfoService _fraudInfoService;
        /// <summary>
        /// Built during InitAsync and sent unchanged by SubmitDeliveryPreferencesAsync; it stays
        /// null if the navigation data carried no charge type or charge data.
        /// </summary>
        private MCEPackageDeliveryOptionsType _deliveryOptions;
        private string totalCost;
        /// <summary>
        /// Stays null when the charge is zero, because GetPaymentOptions then skips card selection
        /// and the update is sent without a payment.
        /// </summary>
        private PaymentResponse paymentMethod;
        private string paymentDescription;
        private bool btnEnabled;
        private string _enrollmentNumber;
        private string _preferredLocationId;

        public string PaymentDescription
        {
            get { return paymentDescription; }
            set
            {
                paymentDescription = value;
                OnPropertyChanged("PaymentDescription");
            }
        }

        public bool BtnEnabled
        {
            get { return btnEnabled; }
            // Set only in SetupPaymentView, so the button turns on only once a charge was found
            // and the enrollment came back as a full response.
            private set
            {
                btnEnabled = value;
                OnPropertyChanged("BtnEnabled");
            }
        }

        public ICommand SubmitPayment { get; set; }

        /// <summary>
        /// Holds AppValues.Blackbox alone until GenerateFraudInfoProviderString replaces it with
        /// the combined JSON string.
        /// </summary>
        private string _fraudInfoProviderString = AppValues.Blackbox;

        public DeliveryPreferencePaymentViewModel(IEnrollmentService enrollmentService, IDeliveryOptionPreferenceService optionPreferenceService, IProfileService profileService, IFraudInfoService fraudInfoService) : base(profileService)
        {
            _enrollmentService = enrollmentService;
            _optionPreferenceService = optionPreferenceService;
            _fraudInfoService = fraudInfoService;

            SubmitPayment = new Command(async () =>
            {
                await SubmitDeliveryPreferencesAsync();
            }, CanExecute);
        }

        public override async Task InitAsync(object navigationData = null)
        {
            IsBusy = true;
            try
            {
                await GenerateFraudInfoProviderString();

                // Any other navigation data is ignored, and the enrollment lookup below then runs
                // with a null enrollment number.
                if (navigationData != null && navigationData is Dictionary<string, object>)
                {
                    var data = navigationData as Dictionary<string, object>;

                    if (data.ContainsKey("ENROLLMENT_NUMBER"))
                    {
                        _enrollmentNumber = (string)data["ENROLLMENT_NUMBER"];
                    }

                    if (data.ContainsKey("ADL_CHARGE_TYPE"))
                    {
                        // A key present with a null value casts to a null Type, which the check
                        // below treats the same as a missing type.
                        var type = (Type)data["ADL_CHARGE_TYPE"];

                        if (type != null)
                        {
                            if (data.ContainsKey("ADL_CHARGE_DATA"))
                            {
                                object chargeResponse = data["ADL_CHARGE_DATA"];

                                // Any type other than GetADAChargeResponse falls to the else
                                // branch, so ADL_CHARGE_DATA must then hold a
                                // GetDeliverAllUAPChargeResponse or the cast throws.
                                if (type == typeof(GetADAChargeResponse))
                                {
                                    chargeADAResponse = (GetADAChargeResponse)chargeResponse;
                                    totalCost = chargeADAResponse.ADACharge.Amount;
                                    _deliveryOptions = new MCEPackageDeliveryOptionsType()
                                    {
                                        DeliveryPreference = PreferencesConstants.DELIVERY_PREFERENCES_3_ATTEMPTS
                                    };
                                }
                                else
                                {
                                    chargeAllUAPResponse = (GetDeliverAllUAPChargeResponse)chargeResponse;
                                    totalCost = chargeAllUAPResponse.DeliverAllUAPCharge.Amount;
                                    // Only the UAP path needs location data; the ADA path uses a
                                    // fixed three-attempt preference and no location.
                                    ProcessLocationInformation(data);
                                }
                            }
                        }
                    }
                }

                Progress.Show(AppStringResources.loading);
                // Runs even when no charge data arrived; the payment view is only set up if the
                // response passes IsFullEnrollmentResponse.
                MCEnrollmentResponseExt response = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);

                if (MyChoiceEnrollmentUtils.IsFullEnrollmentResponse(response))
                {
                    var enrollmentResponse = response.MCEnrollmentResponse;
                    // Hands the charge amount and the delivery address country to the base class
                    // payment setup, which must finish before the description and button are set.
                    await SetUpProfilePaymentInformationAsync(totalCost, null, enrollmentResponse.EnrollmentInformation.DeliveryAddress.Country, _enrollmentNumber);
                    SetupPaymentView();
                }
            }
            finally
            {
                Progress.Dismiss();
                IsBusy = false;
            }
        }

        void ProcessLocationInformation(Dictionary<string, object> data)
        {
            // Read without a key check, so LOCATION_INFO must be present on the UAP path or the
            // lookup throws.
            var accessPoint = (AccessPointLocationType)data["LOCATION_INFO"];
            var accessType = AccessPointDetailsUtils.AccessPointTypeData(data);

            if (data.ContainsKey("PREFERRED_LOCATION_ID"))
            {
                _preferredLocationId = (string)data["PREFERRED_LOCATION_ID"];
            }

            // The preferred location id is sent only when the access point type is Home; every
            // other type sends an empty string, and a value kept from an earlier call is ignored.
            _deliveryOptions = DeliveryPreferencesUtils.CreateDeliveryPreferenceBundle(PreferencesConstants.DELIVERY_PREFERENCES_DIRECT_TO_UAP, accessType,
                accessPoint.Location.LocationID, accessType == AccessPointType.Home ? _preferredLocationId : "");
        }

        void SetupPaymentView()
        {
            // Only one of the two responses is set by InitAsync, so the order of these checks does
            // not change the result in that flow.
            if (chargeAllUAPResponse != null)
            {
                // The description states DeliverAllUAPCharge.Amount, the same amount as totalCost
                // given to the payment setup.
                string description = String.Format(AppStringResources.del_pref_payment_desc, chargeAllUAPResponse.DeliverAllUAPCharge.Amount.FormatAmount(), chargeAllUAPResponse.DeliverAllUAPCharge.CurrencyCode);
                PaymentDescription = description;
                BtnEnabled = true;
            }
            else if (chargeADAResponse != null)
            {
                string description = String.Format(AppStringResources.del_pref_payment_desc, chargeADAResponse.ADACharge.Amount.FormatAmount(), chargeADAResponse.ADACharge.CurrencyCode);
                PaymentDescription = description;
                BtnEnabled = true;
            }
        }

        /// <summary>
        /// On success the navigation stack is rebuilt from the root, leaving
        /// AlternateDeliveryPreferencesPage on top of DeliveryOptionsPreferencePage so back
        /// navigation returns to the preference list.
        /// </summary>
        async Task ApplyDeliveryPreference(MCEPackageDeliveryOptionsType deliveryOptions)
        {
            try
            {
                Progress.Show();
                var deliverPkgResponse = await _optionPreferenceService.UpdateAlternateDeliveryOptionAsync(_enrollmentNumber, deliveryOptions, _fraudInfoProviderString, paymentMethod, AppValues.SelectedLocale, DeviceInformation.OSType);
                // A non-empty string means the service rejected the update; nothing is navigated
                // and the user stays on this page to retry.
                var error = await MyChoiceEnrollmentUtils.GetEnrollmentError(deliverPkgResponse);

                if (!string.IsNullOrEmpty(error))
                {
                    DialogService.DisplayAlert(string.Empty, error, AppStringResources.ok);
                    // Rebuilt so a retry submits a new fraud info string rather than the one just
                    // rejected.
                    await GenerateFraudInfoProviderString();
                    return;
                }

                await App.NavigationService.PopToRootAsync();
                // This page receives the bare enrollment number, while the next page receives it
                // inside a dictionary under ENROLLMENT_NUMBER.
                await App.NavigationService.PushAsync(new DeliveryOptionsPreferencePage(), _enrollmentNumber);
                await App.NavigationService.PushAsync(new AlternateDeliveryPreferencesPage(), new Dictionary<string, object>
                {
                    { "ENROLLMENT_NUMBER", _enrollmentNumber }
                });
            }
            catch (Exception e)
            {
                // Exceptions are handled here and do not reach the command, so
                // SubmitDeliveryPreferencesAsync still dismisses its progress and clears IsBusy.
                ExceptionHandler.Handle(e, "ApplyDeliveryPreference");
            }
            finally
            {
                Progress.Dismiss();
            }
        }

        async Task SubmitDeliveryPreferencesAsync()
        {
            IsBusy = true;
            Progress.Show(AppStringResources.submit_delivery_preferences);
            // A false result means a payment was required but no card was chosen; the alert has
            // already been shown, so nothing is submitted.
            if (GetPaymentOptions())
            {
                await ApplyDeliveryPreference(_deliveryOptions);
            }
            Progress.Dismiss();
            IsBusy = false;
        }

        private bool GetPaymentOptions()
        {
            // Card selection is only needed when TotalCharge passes IsNotZeroCheck; otherwise the
            // method returns true and paymentMethod keeps its earlier value.
            if (TotalCharge.IsNotZeroCheck())
            {
                paymentMethod = PaymentUtils.GetSelectedPaymentData(SelectedPaymentItem, PaymentOptions, oneTimePaymentCard, true);

                if (paymentMethod == null)
                {
                    DialogService.DisplayAlert("", AppStringResources.no_card_selected, AppStringResources.ok);
                    return false;
                }
            }

            return true;
        }

        private async Task GenerateFraudInfoProviderString()
        {
            var location = await FraudInfoProviderUtils.GetGeolocation();
            string solviNiaSessionID = string.Empty;

            // Without a geolocation the session id is still requested, using coordinates 0, 0.
            if (location != null)
            {
                solviNiaSessionID = await _fraudInfoService.GetSolviNiaSessionID(location.Latitude, location.Longitude);
            }
            else
            {
                solviNiaSessionID = await _fraudInfoService.GetSolviNiaSessionID(0, 0);
            }

            _fraudInfoProviderString = FraudInfoProviderUtils.GetFraudInfoJsonString(AppValues.Blackbox, solviNiaSessionID);
        }
    }
}
