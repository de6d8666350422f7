/*
 * Drives a payment screen that shows the charges for a delivery change or a preferences enrollment
 * and lets the user choose how to pay. In the delivery-change path, InitAsync reads the tracking
 * request from navigation data and loads TrackForm. GetDeliveryChangePaymentResponse then submits
 * a charges request, and HandleMyChoiceChargesResponse checks the result, loads payment options
 * and fills the charge display properties. The preferences path uses
 * SetUpProfilePaymentInformationAsync instead, and both paths share GetUsersPaymentOptions, which
 * reuses options cached in AppValues or fetches them from the profile service. PaymentPickerList,
 * SelectedPaymentItem, oldPaymentItem and _originalPaymentOptionsCount carry the picker state
 * across the one-time card round trip through OneTimePaymentsPage and UpdatedDataAsync.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.Payment;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Profile.AddressType;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Payment
{
    public class PaymentsViewModel : BaseViewModel
    {
        DCORateResponseExt rateResponseExtField;
        List<PickerItem> _paymentPickerList;
        /// <summary>
        /// Set only by SetUpProfilePaymentInformationAsync from its charge-type argument, and read
        /// when the header message is built in UpdateViewFromChargesResponse; in the
        /// delivery-change path it keeps whatever value it already had, null on a fresh instance.
        /// </summary>
        string enrolledOption;
        string shipperPaidTextField;
        /// <summary>
        /// Set only in the preferences path, and passed along in the navigation data for the
        /// one-time payment page; in the delivery-change path it stays null unless set earlier on
        /// this instance.
        /// </summary>
        string enrollmentNumber;
        /// <summary>
        /// Size of the picker list when it was first built, before any one-time card entry was
        /// added; ReformatPickerListWithOneTimeCreditCard receives it each time a card comes back,
        /// so it is captured once and never updated afterwards.
        /// </summary>
        int _originalPaymentOptionsCount;
        /// <summary>
        /// Both flags start false and are set true only in UpdateChargeInformationInView when the
        /// charges response calls for a shipper message; nothing here resets them, so once true
        /// they stay true for the life of this instance.
        /// </summary>
        public bool displayTransportFeeBCShipper;
        public bool displayInterceptChargeFeeBCShipper;
        /// <summary>
        /// Holds the last navigation object given to UpdatedDataAsync, cast with as, so it becomes
        /// null whenever non-null data of another type arrives.
        /// </summary>
        public ProfilePaymentInfoType oneTimePaymentCard;
        string countryCodeInfoField;
        PickerItem selectedPaymentItem;
        /// <summary>
        /// Last picker item the user chose that was not the one-time entry, or the default chosen
        /// when the list was built; OnPaymentSelectedAsync restores it after visiting the one-time
        /// payment page.
        /// </summary>
        PickerItem oldPaymentItem;
        string currencyCodeField;
        ObservableCollection<Tax> taxesListField;
        bool _isMyChoice;
        ContactInfoType _requester;
        TrackingDetailsForm _trackForm;
        ITrackingDetailsService _trackDetailService;
        IProfileService _profileService;
        readonly IMcclService _mcclService;
        string _interceptOption;
        private string _accessibilitySelectedPayment = string.Empty;
        bool preferencesFlow;
        string trackingNumberField;
        string transportationTotalChargeField;
        string taxesTotalChargeField;
        string preTaxGrandTotalField;
        string rateLegalTextField;
        string interceptTotalChargeField;
        string subscriptionStartDateField;
        public string estimatedDeliveryDateField;
        string totalChargeField;
        string accessorialTotalChargeField;
        string _paymentsHeaderMessage;
        string _totalText;
        string _transportationTotalChargeText;
        bool _hasExtraCharges;
        PaymentOptions _paymentOptions;
        bool _isInterceptDeliveryCharge;
        bool _isTransportationTotalCharge;
        string _interceptTotalChargeText;
        string _preTaxGrandTotalText;
        string _accessorialTotalChargeText;
        bool _isChargesMayApplyText;
        bool _isRatesIncluded;
        ContactInfo _MCCLrequester;

        public List<PickerItem> PaymentPickerList
        {
            get
            {
                return _paymentPickerList;
            }

            set
            {
                _paymentPickerList = value;
                OnPropertyChanged(nameof(PaymentPickerList));
            }
        }

        public string PaymentsHeaderMessage
        {
            get
            {
                return _paymentsHeaderMessage;
            }

            set
            {
                _paymentsHeaderMessage = value;
                OnPropertyChanged(nameof(PaymentsHeaderMessage));
            }
        }

        /// <summary>
        /// The setter stores only a different item, but it raises the change notification on every
        /// assignment, even the same item, so bound views re-read it each time.
        /// </summary>
        public PickerItem SelectedPaymentItem
        {
            get
            {
                return this.selectedPaymentItem;
            }

            set
            {
                if (value != this.selectedPaymentItem)
                {
                    this.selectedPaymentItem = value;
                }
                OnPropertyChanged(nameof(SelectedPaymentItem));
            }
        }

        public PaymentOptions PaymentOptions
        {
            get
            {
                return _paymentOptions;
            }
            set
            {
                _paymentOptions = value;
                OnPropertyChanged(nameof(PaymentOptions));
            }
        }

        public string CurrencyCode
        {
            get
            {
                return currencyCodeField;
            }

            set
            {
                this.currencyCodeField = value;
                this.OnPropertyChanged(nameof(CurrencyCode));
            }
        }

        public string TotalText
        {
            get
            {
                return _totalText;
            }
            set
            {
                _totalText = value;
                OnPropertyChanged(nameof(TotalText));
            }
        }

        /// <summary>
        /// Reads Description without a null check, so it may only be read once a payment item is
        /// selected.
        /// </summary>
        public string SelectedPayment
        {
            get
            {
                return SelectedPaymentItem.Description;
            }
        }

        public ObservableCollection<Tax> TaxesList
        {
            get
            {
                return this.taxesListField;
            }
            set
            {
                this.taxesListField = value;
                this.OnPropertyChanged(nameof(TaxesList));
            }
        }

        public bool IsMyChoice
        {
            get { return _isMyChoice; }
            set
            {
                _isMyChoice = value;
                OnPropertyChanged(nameof(IsMyChoice));
            }
        }

        public ContactInfoType RequesterInfo
        {
            get { return _requester; }
            set
            {
                _requester = value;
                OnPropertyChanged(nameof(RequesterInfo));
            }
        }

        public string CountryCodeInfo
        {
            get
            {
                return countryCodeInfoField;
            }

            set
            {
                this.countryCodeInfoField = value;
                this.OnPropertyChanged(nameof(CountryCodeInfo));
            }
        }


        public ContactInfo MCCLRequesterInfo
        {
            get { return _MCCLrequester; }
            set
            {
                _MCCLrequester = value;
                OnPropertyChanged(nameof(MCCLRequesterInfo));
            }
        }

        public string ShipperPaidText
        {
            get
            {
                return shipperPaidTextField;
            }

            set
            {
                this.shipperPaidTextField = value;
                this.OnPropertyChanged(nameof(ShipperPaidText));
            }
        }

        public DCORateResponseExt RateResponseExt
        {
            get
            {
                return rateResponseExtField;
            }

            set
            {
                this.rateResponseExtField = value;
                this.OnPropertyChanged(nameof(RateResponseExt));
            }
        }

        public string TotalCharge
        {
            get
            {
                return totalChargeField;
            }

            set
            {
                totalChargeField = value;
                OnPropertyChanged(nameof(TotalCharge));
            }
        }

        public bool IsChargesMayApplyText
        {
            get
            {
                return _isChargesMayApplyText;
            }

            set
            {
                _isChargesMayApplyText = value;
                OnPropertyChanged(nameof(IsChargesMayApplyText));
            }
        }

        public bool IsRatesIncludedText
        {
            get
            {
                return _isRatesIncluded;
            }

            set
            {
                _isRatesIncluded = value;
                OnPropertyChanged(nameof(IsRatesIncludedText));
            }
        }

        public string AccessorialTotalCharge
        {
            get
            {
                return accessorialTotalChargeField;
            }

            set
            {
                accessorialTotalChargeField = value;
                OnPropertyChanged(nameof(AccessorialTotalCharge));
            }
        }

        public string AccessorialTotalChargeText
        {
            get
            {
                return _accessorialTotalChargeText;
            }
            set
            {
                _accessorialTotalChargeText = value;
                OnPropertyChanged(nameof(AccessorialTotalChargeText));
            }
        }

        public string SubscriptionStartDate
        {
            get
            {
                return subscriptionStartDateField;
            }

            set
            {
                subscriptionStartDateField = value;
                OnPropertyChanged(nameof(SubscriptionStartDate));
            }
        }

        public string InterceptTotalCharge
        {
            get
            {
                return interceptTotalChargeField;
            }

            set
            {
                interceptTotalChargeField = value;
                OnPropertyChanged(nameof(InterceptTotalCharge));
            }
        }

        public string RateLegalText
        {
            get
            {
                return rateLegalTextField;
            }

            set
            {
                rateLegalTextField = value;
                OnPropertyChanged(nameof(RateLegalText));
            }
        }

        public string InterceptTotalChargeText
        {
            get
            {
                return _interceptTotalChargeText;
            }
            set
            {
                _interceptTotalChargeText = value;
                OnPropertyChanged(nameof(InterceptTotalChargeText));
            }
        }

        public string PreTaxGrandTotal
        {
            get
            {
                return preTaxGrandTotalField;
            }

            set
            {
                preTaxGrandTotalField = value;
                OnPropertyChanged(nameof(PreTaxGrandTotal));
            }
        }

        public string PreTaxGrandTotalText
        {
            get
            {
                return _preTaxGrandTotalText;
            }
            set
            {
                _preTaxGrandTotalText = value;
                OnPropertyChanged(nameof(PreTaxGrandTotalText));
            }
        }

        public string EstimatedDeliveryDate
        {
            get
            {
                return estimatedDeliveryDateField;
            }

            set
            {
                estimatedDeliveryDateField = value;
                OnPropertyChanged(nameof(EstimatedDeliveryDate));
            }
        }

        public string TaxesTotalCharge
        {
            get
            {
                return taxesTotalChargeField;
            }

            set
            {
                taxesTotalChargeField = value;
                OnPropertyChanged(nameof(TaxesTotalCharge));
            }
        }

        public string TransportationTotalCharge
        {
            get
            {
                return transportationTotalChargeField;
            }

            set
            {
                transportationTotalChargeField = value;
                OnPropertyChanged(nameof(TransportationTotalCharge));
            }
        }  

        public bool IsInterceptDeliveryCharge
        {
            get
            {
                return _isInterceptDeliveryCharge;
            }
            set
            {
                _isInterceptDeliveryCharge = value;
                OnPropertyChanged(nameof(IsInterceptDeliveryCharge));
            }
        }

        public bool IsTransportationTotalCharge
        {
            get
            {
                return _isTransportationTotalCharge;
            }
            set
            {
                _isTransportationTotalCharge = value;
                OnPropertyChanged(nameof(IsTransportationTotalCharge));
            }
        }

        public string TransportationTotalChargeText
        {
            get
            {
                return _transportationTotalChargeText;
            }
            set
            {
                _transportationTotalChargeText = value;
                OnPropertyChanged(nameof(TransportationTotalChargeText));
            }
        }

        public string TrackingNumber
        {
            get
            {
                return trackingNumberField;
            }

            set
            {
                trackingNumberField = value;
                OnPropertyChanged(nameof(TrackingNumber));
            }
        }

        /// <summary>
        /// Filled by AssignNavigationData; InitAsync reads its TrackingNumber directly, so the
        /// navigation data must carry the tracking request entry for initialization to proceed.
        /// </summary>
        public TrackRequestInfo TrackRequestInfo { get; set; }

        public bool IsPreferencesFlow
        {
            get
            {
                return preferencesFlow;
            }
            set
            {
                preferencesFlow = value;
                OnPropertyChanged(nameof(IsPreferencesFlow));
            }
        }

        public bool HasExtraCharges
        {
            get
            {
                return _hasExtraCharges;
            }
            set
            {
                _hasExtraCharges = value;
                OnPropertyChanged(nameof(HasExtraCharges));
            }
        }

        public TrackingDetailsForm TrackForm
        {
            get
            {
                return _trackForm;
            }
            set
            {
                _trackForm = value;
                OnPropertyChanged(nameof(TrackForm));
            }
        }

        public string InterceptOption
        {
            get
            {
                return _interceptOption;
            }

            set
            {
                _interceptOption = value;
                OnPropertyChanged(nameof(InterceptOption));
            }
        }

        public string AccessibilitySelectedPayment
        {
            get
            {
                return _accessibilitySelectedPayment;
            }

            set
            {
                _accessibilitySelectedPayment = value;
                OnPropertyChanged(nameof(AccessibilitySelectedPayment));
            }
        }

        /// <summary>
        /// The getter builds a new Command on each read, and each run awaits OnPaymentSelectedAsync
        /// for the current SelectedPaymentItem.
        /// </summary>
        public ICommand PaymentSelectedCommand => new Command(async () => await OnPaymentSelectedAsync());

        /// <summary>
        /// Full constructor for the delivery-change path, which needs the tracking service in
        /// InitAsync and the MCCL service in GetDeliveryChangePaymentResponse.
        /// </summary>
        public PaymentsViewModel(ITrackingDetailsService trackingDetailsService, IProfileService profileService, IMcclService mcclService)
        {
            _trackDetailService = trackingDetailsService;
            _profileService = profileService;
            _mcclService = mcclService;
        }

        /// <summary>
        /// Sets only the profile service, so the tracking and MCCL service fields stay null; this
        /// instance is only usable for code that needs nothing beyond the profile service, such as
        /// the preferences setup.
        /// </summary>
        public PaymentsViewModel(IProfileService profileService)
        {
            _profileService = profileService;
        }

        /// <summary>
        /// Loads tracking details for the tracking number passed in navigation data, using the My
        /// Choice lookup when AppValues.HasMyChoice is set and the session lookup otherwise. A null
        /// or failed response leaves TrackForm unchanged, so the later check sees either a fresh
        /// form or whatever was there before.
        /// </summary>
        public override async Task InitAsync(object navigationData = null)
        {
            AssignNavigationData(navigationData);
            if (!String.IsNullOrWhiteSpace(TrackRequestInfo.TrackingNumber))
            {
                TrackResponseExt trackResponseExt = null;
                if (AppValues.HasMyChoice)
                {
                    trackResponseExt = await _trackDetailService.GetFullTrackingDetailsWithMyChoiceAsync(TrackRequestInfo.TrackingNumber, AppValues.SelectedLocale);
                }
                else
                {
                    trackResponseExt = await _trackDetailService.GetFullTrackingDetailsWithSessionAsync(TrackRequestInfo.TrackingNumber, AppValues.SelectedLocale);
                }

                // Only a successful response replaces TrackForm with a form converted from the raw
                // tracking response.
                if (trackResponseExt != null && !trackResponseExt.HasError)
                {
                    TrackForm = trackResponseExt.TrackResponse.ToTrackingResult(); // populate form with tracking info
                }
                   
                if (TrackForm != null)
                {
                    // TrackingNumber and IsMyChoice follow the form, whether it was just loaded or
                    // kept from earlier.
                    TrackingNumber = TrackForm?.TrackPackage?.TrackingNumber;
                    IsMyChoice = TrackForm.IsDCRFlow;
                }
            }

            // Runs even when no tracking number was supplied, so the accessibility text always
            // reflects the current selection, or the null-description case when nothing is
            // selected.
            AccessibilitySelectedPayment = PaymentUtils.GetAccessibilitySelectedPayment(SelectedPaymentItem?.Description);
        }

        /// <summary>
        /// Accepts a ProfilePaymentInfoType coming back to this page, rebuilds the picker list with
        /// that one-time card using the original option count, and selects the card's entry; any
        /// other data only reaches the base handler.
        /// </summary>
        public override Task UpdatedDataAsync(object navigationData = null)
        {
            if (navigationData != null)
            {
                oneTimePaymentCard = navigationData as ProfilePaymentInfoType;
                if (oneTimePaymentCard != null)
                {
                    PaymentPickerList = PaymentUtils.ReformatPickerListWithOneTimeCreditCard(PaymentPickerList, oneTimePaymentCard, _originalPaymentOptionsCount);
                    SelectedPaymentItem = PaymentUtils.GetOneTimePaymentItemFromPickerList(PaymentPickerList);
                }
            }

            return base.UpdatedDataAsync(navigationData);
        }

        /// <summary>
        /// After the base cleanup, drops this instance's subscription to the one-time submission
        /// message so it is not notified after disposal.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            MessagingCenter.Unsubscribe<object, ProfilePaymentInfoType>(this, "OneTimeSubmissionSuccessFul");
        }

        /// <summary>
        /// Fetches the card and PayPal list and the authorized accounts one after the other; each
        /// helper returns null on failure, so either member of the result may be null, and
        /// GetUsersPaymentOptions checks both before caching.
        /// </summary>
        public async Task<PaymentOptions> GetPaymentOptionsFromBackend(string countryCode)
        {
            ProfileGetPaymentListResponse creditAndPaypalListResponse = await GetCreditAndPaypalAccountsFromBackend(countryCode);
            ProfileRetrieveAuthorizedAccountInfoResponse dalsalorAccountsResponse = await GetDALSALORAuthorizedAccountsFromBackend();

            PaymentOptions paymentOptions = new PaymentOptions
            {
                aaResponse = dalsalorAccountsResponse,
                paymentListResponse = creditAndPaypalListResponse
            };

            return paymentOptions;
        }

        /// <summary>
        /// Takes the tracking request only from a string-keyed dictionary that has the tracking
        /// request key; anything else leaves TrackRequestInfo as it was.
        /// </summary>
        private void AssignNavigationData(object navigationData)
        {
            if (navigationData is Dictionary<string, dynamic> parameters && parameters.ContainsKey("TRACKING_REQUEST_INFO_KEY"))
            {
                TrackRequestInfo = parameters["TRACKING_REQUEST_INFO_KEY"]; // used for retriving updated full track details
            }
        }

        /// <summary>
        /// Handles a picker change. The entry whose UniqueID is "-1" opens the one-time payment
        /// page under a progress indicator instead of becoming a real choice. Any other entry is
        /// remembered as the last regular choice, and the accessibility text is refreshed in every
        /// case.
        /// </summary>
        async Task OnPaymentSelectedAsync()
        {
            if (SelectedPaymentItem != null)
            {
                if (SelectedPaymentItem.UniqueID == "-1") // navigate to oneTimePaymentsPage
                {
                    Progress.Show();

                    // The home address is only looked up when the tracking form has a ship-to
                    // address type; otherwise null is passed in the navigation data.
                    AddressType homeAddress = await GetUserProfileAddress(TrackForm);

                    Dictionary<string, dynamic> parameters = PaymentUtils.SetupNavigationDataForOneTimePayment(homeAddress, TrackRequestInfo, enrollmentNumber);
                    await NavigationService.PushAsync(new OneTimePaymentsPage(), parameters);

                    // if form was sumbitted in oneTimePayments page, SelectedItem will be set from oldSelectedItem
                    if (oldPaymentItem != null)
                    {
                        // After the push has been awaited, the selection returns to the last
                        // regular item so the picker does not stay on the "-1" entry; a card
                        // delivered later through UpdatedDataAsync replaces it.
                        SelectedPaymentItem = oldPaymentItem;
                    }

                    Progress.Dismiss();
                }
                else
                {
                    oldPaymentItem = SelectedPaymentItem;
                }
            }

            AccessibilitySelectedPayment = PaymentUtils.GetAccessibilitySelectedPayment(SelectedPaymentItem?.Description);
        }

        /// <summary>
        /// Returns the user's physical address from the profile only when the tracking form has a
        /// ship-to address type, the profile response carries no fault errors, and the address is
        /// present; every other case gives null.
        /// </summary>
        async Task<AddressType> GetUserProfileAddress(TrackingDetailsForm trackForm)
        {
            if (trackForm?.ShipToAddressType != null)
            {
                ProfileRetrieveUserInfoResponseExt profileRetrieveUserInfoResponseExt = await ProfileUtils.GetProfileUserInfo(ServiceContainer.Resolve<IProfileService>(), ServiceContainer.Resolve<ICacheService>(), AppValues.UserID);
                if (profileRetrieveUserInfoResponseExt?.Fault?.detail?.Errors == null && 
                    profileRetrieveUserInfoResponseExt?.ProfileRetrieveUserInfoResponse?.UserInformation?.PhysicalAddress != null)
                {
                    return profileRetrieveUserInfoResponseExt.ProfileRetrieveUserInfoResponse.UserInformation.PhysicalAddress;
                }
            }

            return null;
        }

        /// <summary>
        /// Requests delivery-change charges for the current tracking number and the chosen
        /// intercept option. It records the option and clears the preferences flag first, because
        /// UpdateViewFromChargesResponse reads both later. It returns the service response, or null
        /// after any failure, and shows the progress indicator for the whole call.
        /// </summary>
        public async Task<MyChoiceChargesResponse> GetDeliveryChangePaymentResponse(string interceptOption, AddressInformation addressInfo)
        {
            InterceptOption = interceptOption;
            IsPreferencesFlow = false;
            MyChoiceChargesResponse chargesResponse = null;
            Progress.Show();
            try
            {
                List<RatingRequest> ratingRequests = new List<RatingRequest>();
                //For each ratingRequest we send, the backend will send a ratingResponse back for
                //for ratingRequest we should provide these three parameters TrackingNumber, InterceptOption, AddressInformation
                ratingRequests.Add(McclUtils.GetRatingRequest(TrackForm?.TrackPackage?.TrackingNumber, InterceptOption, addressInfo));
                // The inquiry type is derived from TrackForm, so InitAsync must have loaded the
                // form for the request and headers to describe this shipment.
                MyChoiceChargesRequest myChoiceChargesRequest =
                    MccLChargesUtils.CreateMyChoiceChargesRequest(McclUtils.GetInquiryType(TrackForm), ratingRequests);
                //configuring headers for inquiry
                Dictionary<string, string> mcclHeader = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken,
                    AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, TrackForm);
                // The endpoint is built from the app domain, a path template with two
                // placeholders, the "charges" segment, the tracking number and the locale; how the
                // placeholders are filled is left to CreateMyChoiceChargesEndPointUrl.
                chargesResponse = await _mcclService.SubmitMyChoiceChargesAsync(myChoiceChargesRequest, mcclHeader, PaymentUtils.CreateMyChoiceChargesEndPointUrl(AppConstants.APP_DOMAIN, @"/deliverychange/v2/{0}/{1}", "charges", TrackForm?.TrackPackage?.TrackingNumber, AppValues.SelectedLocale));

                // The progress indicator is dismissed in the finally block on every path.
                return chargesResponse;
            }
            catch (PartialContentExeption ex)
            {
                // Partial content, authentication, bad request and server errors are all handled
                // the same way: the response body in ex.Content is parsed as a charges response
                // and its first error code is shown in an alert.
                MyChoiceChargesResponse myChoiceChargesFromBadRequest = GetFailedResponseFromString(ex.Content);
                // Only the first error code in the failed response is used. If the body does not
                // parse, or has no errors or an empty error list, the lookup runs with a null code.
                string errorDetails = await ErrorUtils.GetMCCLErrorCodeString(myChoiceChargesFromBadRequest?.Response?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorDetails, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException ex)
            {
                // Same handling as the partial-content case, applied to an authentication
                // failure's body.
                MyChoiceChargesResponse myChoiceChargesFromBadRequest = GetFailedResponseFromString(ex.Content);
                string errorDetails = await ErrorUtils.GetMCCLErrorCodeString(myChoiceChargesFromBadRequest?.Response?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorDetails, AppStringResources.ok);
            }
            catch (BadRequestException ex)
            {
                // Same handling again, here for a bad request body.
                MyChoiceChargesResponse myChoiceChargesFromBadRequest = GetFailedResponseFromString(ex.Content);
                string errorDetails = await ErrorUtils.GetMCCLErrorCodeString(myChoiceChargesFromBadRequest?.Response?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorDetails, AppStringResources.ok);
            }
            catch (InternalServerRequestException ex)
            {
                // Same handling once more, for a server error body.
                MyChoiceChargesResponse myChoiceChargesFromBadRequest = GetFailedResponseFromString(ex.Content);
                string errorDetails = await ErrorUtils.GetMCCLErrorCodeString(myChoiceChargesFromBadRequest?.Response?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorDetails, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                // Any other exception goes to ExceptionHandler without an alert from this method,
                // and the method then returns null.
                ExceptionHandler.Handle(ex, nameof(GetDeliveryChangePaymentResponse));
            }
            finally
            {
                Progress.Dismiss();
            }

            // Reached only after one of the catch blocks, so chargesResponse is still null here.
            return chargesResponse;
        }

        /// <summary>
        /// Checks the charges response status. On success it loads payment options for the tracking
        /// country, builds the picker list only on the first call, when it is still null, and fills
        /// the view, returning true. On failure it shows the error description, pops this page and
        /// returns false.
        /// </summary>
        public async Task<bool> HandleMyChoiceChargesResponse(MyChoiceChargesResponse mcChargesResponse, string interceptOption)
        {
            McclResponseObject mcclResponseObj = await McclUtils.GetMcclResponseStatus(mcChargesResponse?.Response);
            if (mcclResponseObj.IsSuccess)
            {
                //get users profile payment options
                string countryCode = PaymentUtils.GetCountryCodeForPaymentTrackingFlow(TrackForm);
                await GetUsersPaymentOptions(countryCode);
                if (PaymentPickerList == null)
                {
                    PaymentPickerList = PaymentUtils.CreatePickerPaymentList(PaymentOptions, true);
                    _originalPaymentOptionsCount = PaymentPickerList.Count;
                    // The default item goes into both SelectedPaymentItem and oldPaymentItem, so a
                    // later visit to the one-time page can restore it.
                    oldPaymentItem = SelectedPaymentItem = PaymentUtils.GetDefaultPaymentToBeSelected(PaymentOptions, PaymentPickerList);
                }
                // The interceptOption argument decides the currency code, but the rates-included
                // and charges-may-apply checks read the InterceptOption property set by
                // GetDeliveryChangePaymentResponse, so the two should match.
                UpdateViewFromChargesResponse(interceptOption, mcChargesResponse);
                
                return true;
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, mcclResponseObj.ErrorDescription, AppStringResources.ok);
                await NavigationService.PopAsync();
                return false;
            }
        }

        //this section is to handle Preferences Addition/Edit flow
        //Setup view and get payment options
        public async Task<string> SetUpProfilePaymentInformationAsync(string paymentCost, string preferencesTypeOfCharge, string enrollmentCountryCode, string currentEnrollmentNumber = null)
        {
            TotalCharge = paymentCost;

            IsPreferencesFlow = true;
            enrollmentNumber = currentEnrollmentNumber;
            enrolledOption = preferencesTypeOfCharge;

            await GetUsersPaymentOptions(enrollmentCountryCode);

            if (PaymentPickerList == null)
            {
                PaymentPickerList = PaymentUtils.GetPreferencesPaymentList(PaymentOptions, preferencesTypeOfCharge);
                _originalPaymentOptionsCount = PaymentPickerList.Count;
                oldPaymentItem = SelectedPaymentItem = PaymentUtils.GetDefaultPaymentToBeSelected(PaymentOptions, PaymentPickerList);
                // Refreshed here because this path sets a new selection without going through
                // OnPaymentSelectedAsync.
                AccessibilitySelectedPayment = PaymentUtils.GetAccessibilitySelectedPayment(SelectedPaymentItem?.Description);
            }
            if (PaymentUtils.IsPaymentPickerListExists(PaymentPickerList))
            {               
                return "success";
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Parses an error body into a charges response so its error codes can be read; the four
        /// error handlers use ?. on the result, so a body that does not parse ends in a null error
        /// code lookup.
        /// </summary>
        MyChoiceChargesResponse GetFailedResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceChargesResponse>(errorResponse);
        }

        async Task GetUsersPaymentOptions(string countryCode)
        {
            // retrieve user's payment options
            //First try getting payment options from App Values
            if (AppValues.PaymentOptions == null)
            {
                //If not present in App Values, get it from backend
                //App Vales will also get updated with payment options from backend in case of user being authenicated
                PaymentOptions paymentOptions = await GetPaymentOptionsFromBackend(countryCode);
                // A complete result is cached in AppValues, so later payment screens reuse it instead of
                // calling the backend again. Invalid authorized accounts are dropped for this
                // country before caching, so the cache holds only the filtered list. A cached list
                // is never reloaded here, even if a later call passes a different country code.
                bool isComplete = paymentOptions.aaResponse != null && paymentOptions.paymentListResponse != null;
                PaymentOptions = PaymentUtils.RemoveInvalidDALSALORAuthorizedAccounts(paymentOptions, countryCode);
                if (isComplete)
                {
                    AppValues.PaymentOptions = PaymentOptions;
                }
            }
            else
            {
                // The cached object is changed in place before reuse, so the shared AppValues
                // instance and this view model's PaymentOptions are the same object with the
                // one-time card removed.
                AppValues.PaymentOptions.RemoveOneTimeCreditCard();
                PaymentOptions = AppValues.PaymentOptions;
            }
        }

        /// <summary>
        /// Fills every charge-related display property from the response. The order matters:
        /// UpdateChargeInformationInView sets CurrencyCode first, and each text builder below uses
        /// it; IsInterceptDeliveryCharge must be computed before HasExtraCharges reads it. When the
        /// response has no charges, CurrencyCode and the shipper flags keep their earlier values.
        /// </summary>
        void UpdateViewFromChargesResponse(string interceptOption, MyChoiceChargesResponse chargesResponse)
        {
            // The header depends on the picker list and enrolledOption, so it needs the list that
            // HandleMyChoiceChargesResponse builds first.
            PaymentsHeaderMessage = PaymentUtils.GetPaymentsHeaderMessage(PaymentPickerList, enrolledOption);
            if (PaymentUtils.DoesHaveCharges(chargesResponse))
            {
                UpdateChargeInformationInView(interceptOption, chargesResponse);
            }

            TotalCharge = PaymentUtils.GetTotalChargeString(chargesResponse);

            AccessorialTotalCharge = PaymentUtils.GetAccessorialChargeString(chargesResponse, TrackForm);
            AccessorialTotalChargeText = PaymentUtils.GetAccessorialTotalChargeString(AccessorialTotalCharge, CurrencyCode);

            // Null when the response has no enrollment options.
            SubscriptionStartDate = chargesResponse.Response.EnrollmentOptions?.SubscriptionStartDate;

            InterceptTotalCharge = chargesResponse.Response.InterceptGrandTotal;
            InterceptTotalChargeText = PaymentUtils.GetInterceptTotalChargeString(InterceptTotalCharge, CurrencyCode);
            // Reads the intercept shipper flag that UpdateChargeInformationInView may have just
            // set.
            IsInterceptDeliveryCharge = PaymentUtils.ShowInterceptDeliveryCharge(InterceptTotalCharge, displayInterceptChargeFeeBCShipper);
            
            TaxesTotalCharge = chargesResponse.Response.TaxesGrandTotal;            
            // PreTaxGrandTotal is replaced only when the taxes total is not zero; otherwise it
            // keeps its earlier value, null on a fresh instance, and the pre-tax text and
            // extra-charge check use that value.
            if (TaxesTotalCharge.IsNotZeroCheck())
            {
                PreTaxGrandTotal = chargesResponse.Response.PreTaxGrandTotal;
            }
            PreTaxGrandTotalText = PaymentUtils.GetPreTaxGrandTotalString(PreTaxGrandTotal, CurrencyCode);

            IsRatesIncludedText = PaymentUtils.IsRatesIncluded(InterceptOption, IsPreferencesFlow);

            TransportationTotalCharge = chargesResponse.Response.TransportationGrandTotal;
            TransportationTotalChargeText = PaymentUtils.GetTransportationChargesString(CurrencyCode, TransportationTotalCharge);
            // Reads the transportation shipper flag set in UpdateChargeInformationInView, in the
            // same way as the intercept flag above.
            IsTransportationTotalCharge = PaymentUtils.ShowTransportationCharge(TransportationTotalCharge, displayTransportFeeBCShipper);

            IsChargesMayApplyText = PaymentUtils.IsChargesMayApply(TotalCharge, InterceptOption);

            // Combines the accessorial, intercept and pre-tax totals with the preferences flag and
            // the intercept visibility computed above into one flag.
            HasExtraCharges = PaymentUtils.IsExtraCharges(AccessorialTotalCharge, InterceptTotalCharge, PreTaxGrandTotal, IsPreferencesFlow, IsInterceptDeliveryCharge);

            TotalText = PaymentUtils.GetTotalTextString(TotalCharge, CurrencyCode);

            // TrackForm is dereferenced without ?., so this method needs a loaded tracking form.
            TrackingNumber = TrackForm.TrackPackage?.TrackingNumber;
        }

        /// <summary>
        /// Reads the first ChargeInfo entry only, so the response must hold at least one; also
        /// writes the shipper name onto the shared TrackForm, which other readers of the form then
        /// see.
        /// </summary>
        void UpdateChargeInformationInView(string interceptOption, MyChoiceChargesResponse chargesResponse)
        {
            RateLegalText = PaymentUtils.GetTaxDisclaimerText(chargesResponse.Response?.ChargeInfo[0].TaxDisclaimerIndicator, TrackForm?.ShipFromAddress?.CountryCode);

            // Set ShipperName to tracking form and update currency code
            TrackForm.ShipperName = chargesResponse.Response?.ChargeInfo[0].ShipperName;
            // Set before the shipper message and the taxes list are built, since the taxes list is
            // formatted with this currency code.
            CurrencyCode = PaymentUtils.GetCurrencyCodeStringFromRateResponse(interceptOption, chargesResponse);

            // Check if any transportation/intercept charges are applicable and need to be shown to shipper
            if (PaymentUtils.IsShipperPaidMessageToBeShown(chargesResponse))
            {
                // Turning a flag on here makes the matching intercept or transportation line
                // visible to the shipper-paid logic in UpdateViewFromChargesResponse.
                displayInterceptChargeFeeBCShipper = true;
                ShipperPaidText = PaymentUtils.GetShipperPaidMessage(chargesResponse, TrackForm);
            }

            if (PaymentUtils.IsShipperMsgDisplayForTransportationCharges(chargesResponse))
            {
                displayTransportFeeBCShipper = true;
            }

            TaxesList = PaymentUtils.GetTaxesCollectionFromRateResponse(chargesResponse, CurrencyCode);
            // The estimated date is taken from the first charge entry and formatted for display.
            EstimatedDeliveryDate = chargesResponse?.Response.ChargeInfo[0]?.EstDeliveryDate.FormatEstimatedDeliveryDate();
        }

        /// <summary>
        /// Posts a payment-list request for the country with the session cookie taken from the
        /// app's cookie container. It returns the inner response when present and null when the
        /// response or its inner part is absent or an exception occurred, which it logs and passes
        /// to ExceptionHandler.
        /// </summary>
        async Task<ProfileGetPaymentListResponse> GetCreditAndPaypalAccountsFromBackend(string countryCode)
        {
            try
            {
                JsonRequest creditPaypalPaymentListRequest = PaymentUtils.CreateProfilePaymentListJsonRequest(countryCode);
                string cookie = PaymentUtils.GetSessionCookie(AppValues.CookieContainer, DeviceInformation.OSType);

                ProfileGetPaymentListResponseExt response = await _profileService.PostAsync<ProfileGetPaymentListResponseExt>(creditPaypalPaymentListRequest, cookie);
                if (response?.ProfileGetPaymentListResponse != null)
                {
                    return response.ProfileGetPaymentListResponse;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("credit card & paypal retrival error");
                ExceptionHandler.Handle(ex, nameof(GetCreditAndPaypalAccountsFromBackend));
            }

            return null;
        }

        /// <summary>
        /// Posts the authorized-account request and returns the list reformatted by PaymentUtils;
        /// null is returned only after an exception, which is logged and handed to
        /// ExceptionHandler.
        /// </summary>
        async Task<ProfileRetrieveAuthorizedAccountInfoResponse> GetDALSALORAuthorizedAccountsFromBackend()
        {
            try
            {
                JsonRequest aaListRequest = PaymentUtils.CreateAuthorizedAccountPaymentRequest();
                ProfileRetrieveAuthorizedAccountInfoResponseExt response = await this._profileService.PostAsync<ProfileRetrieveAuthorizedAccountInfoResponseExt>(aaListRequest);
                return PaymentUtils.ReformatAuthorizedAccountList(response);
            }
            catch (Exception ex)
            {
                Logger.Error("Authorize DALSALOR Account retrival error");
                ExceptionHandler.Handle(ex, nameof(GetDALSALORAuthorizedAccountsFromBackend));
            }

            return null;
        }
    }
}
