/*
 * Backs a screen where a tracked shipment's recipient picks one of up to three confirmed delivery
 * time windows, chooses "no preference", or cancels an existing window. InitAsync loads payment
 * options for the "CDW" charge and then builds the view from the MyChoiceResponse held on
 * TrackForm. Tap commands change the shared _times selection and the check marks. SubmitCDWCommand
 * then reads _times and the cancel eligibility to decide whether to submit a new window, cancel
 * the current one, or just close. A successful submit or cancel pops to the root page and reopens
 * the tracking details with a message.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Enumerations;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.Tracking;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Payment;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.NavigationParameters;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Shopper;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{

    public class ConfirmedDeliveryWindowViewModel: PaymentsViewModel
    {
        private string _confirmedStartTime = "";
        private string _confirmedEndTime = "";
        /// <summary>
        /// Text built by SetupPremiumMessaging for premium users, giving the free window allowance.
        /// </summary>
        private string _premiumCDWMessage;
        private string _premiumCDWCounter;
        private string _noPrefCheckMark;
        private string _estimatedDeliveryDateTimeText;
        /// <summary>
        /// Number of free window changes left, parsed from RemainingCDWCount. It stays 0 when that
        /// value is missing or not a number, so later premium checks treat the user as having none
        /// left.
        /// </summary>
        private int _listCount;
        private int _remainingCount;
        /// <summary>
        /// Set true by PaymentEligibility only when a non-zero charge applies;
        /// RequestChangeDeliveryWindow resets it before each attempt and passes it on to the
        /// success message.
        /// </summary>
        private bool _requirePayment;
        /// <summary>
        /// Computed once in SetupView; it selects the cancel branch of Save2HourDeliveryWindowAsync
        /// when no window is selected.
        /// </summary>
        private bool _isCancelEligible;
        private bool _premiumVisible;
        private bool _noPrefCheckMarkVisible;
        private bool _paymentVisibile;
        private bool _checkMarkVisible;
        /// <summary>
        /// Cached copy of TrackForm.MyChoiceResponse; every setup step reads the delivery window
        /// data from here.
        /// </summary>
        private MyChoiceResponse _mcResponse;
        private List<ConfirmedDeliveryTimesType> _timesList;
        /// <summary>
        /// The pending selection that gets submitted. Null means "no preference", which steers
        /// saving toward cancel or close instead of a change request.
        /// </summary>
        private DeliveryTimesType _times;
        /// <summary>
        /// Windows built from the response in response order; only the first three are bound to the
        /// three window properties.
        /// </summary>
        private List<TimeWindowOptions> _tempWindows;
        private TimeWindowOptions _firstTimeWindow;
        private TimeWindowOptions _secondTimeWindow;
        private TimeWindowOptions _thirdTimeWindow;
        /// <summary>
        /// Kept separately from the base class so the submit and cancel calls below can use it
        /// directly.
        /// </summary>
        private readonly IMcclService _mcclService;

        private ObservableCollection<TimeWindowOptions> _timeWindowCollection = new ObservableCollection<TimeWindowOptions>();
        public ObservableCollection<TimeWindowOptions> TimeWindowCollection
        {
            get => _timeWindowCollection;
        }

        public string PremiumCDWMessage
        {
            get => _premiumCDWMessage;
            private set
            {
                _premiumCDWMessage = value;
                OnPropertyChanged("PremiumCDWMessage");
            }
        }

        public string PremiumCDWCounter
        {
            get => _premiumCDWCounter;
            private set
            {
                _premiumCDWCounter = value;
                OnPropertyChanged("PremiumCDWCounter");
            }
        }

        public string NoPrefCheckMark
        {
            get => _noPrefCheckMark;
            private set
            {
                _noPrefCheckMark = value;
                OnPropertyChanged("NoPrefCheckMark");
            }
        }

        /// <summary>
        /// The setters that compare first raise PropertyChanged only on a real change. The window
        /// setters below always raise it, and ClearChecks depends on that.
        /// </summary>
        public bool PremiumVisibility
        {
            get => _premiumVisible;
            private set
            {
                if (_premiumVisible != value)
                {
                    _premiumVisible = value;
                    OnPropertyChanged("PremiumVisibility");
                }
            }
        }

        public bool CheckMarkVisibility
        {
            get => _checkMarkVisible;
            private set
            {
                if(_checkMarkVisible != value)
                {
                    _checkMarkVisible = value;
                    OnPropertyChanged("CheckMarkVisibility");
                }
            }
        }

        public bool NoPrefCheckMarkVisible
        {
            get => _noPrefCheckMarkVisible;
            private set
            {
                if (_noPrefCheckMarkVisible != value)
                {
                    _noPrefCheckMarkVisible = value;
                    OnPropertyChanged("NoPrefCheckMarkVisible");
                }
            }
        }

        public bool PaymentVisible
        {
            get => _paymentVisibile;
            private set
            {
                if (_paymentVisibile != value)
                {
                    _paymentVisibile = value;
                    OnPropertyChanged("PaymentVisible");
                }
            }
        }

        public bool SetupIsDone { get; set; }

        /// <summary>
        /// The setter always raises PropertyChanged even when the same instance is assigned again,
        /// so in-place edits to CheckedText reach the bound view.
        /// </summary>
        public TimeWindowOptions FirstTimeWindow
        {
            get => _firstTimeWindow;
            set
            {
                _firstTimeWindow = value;
                OnPropertyChanged("FirstTimeWindow");
            }
        }

        public TimeWindowOptions SecondTimeWindow {
            get => _secondTimeWindow;
            set
            {
                _secondTimeWindow = value;
                OnPropertyChanged("SecondTimeWindow");
            }
        }
        public TimeWindowOptions ThirdTimeWindow {
            get => _thirdTimeWindow;
            set
            {
                _thirdTimeWindow = value;
                OnPropertyChanged("ThirdTimeWindow");
            }
        }

        public string EstimatedDeliveryDateTimeText {
            get => _estimatedDeliveryDateTimeText;
            set
            {
                _estimatedDeliveryDateTimeText = value;
                OnPropertyChanged("EstimatedDeliveryDateTimeText");
            }
        }

        /// <summary>
        /// Each read of these properties creates a new Command object; all of them share the base
        /// CanExecute predicate.
        /// </summary>
        public ICommand SubmitCDWCommand => new Command(async () => await Save2HourDeliveryWindowAsync(), CanExecute);
        public ICommand OnNoPrefTapped => new Command(()=>SelectNoPreference(), CanExecute);
        public ICommand OnTimeTappedWindow1 => new Command(() =>SelectFirstTimeWindow(), CanExecute);
        public ICommand OnTimeTappedWindow2 => new Command(() => SelectSecondTimeWindow(), CanExecute);
        public ICommand OnTimeTappedWindow3 => new Command(() => SelectThirdTimeWindow(), CanExecute);

        public ConfirmedDeliveryWindowViewModel(ITrackingDetailsService trackingDetailsService, IProfileService profileService, IMcclService mcclService) : base(trackingDetailsService, profileService, mcclService)
        {
            _mcclService = mcclService;
        }

        /// <summary>
        /// Order matters: the base initialisation runs first so TrackForm is set before its
        /// MyChoiceResponse is read, and the charge response is handled before SetupView, because
        /// SetupView reads TotalCharge.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            await base.InitAsync(navigationData);

            IsBusy = true;

            Progress.Show(AppStringResources.loading);

            _mcResponse = TrackForm?.MyChoiceResponse;

            PaymentVisible = false;

            // Asks for payment options for the "CDW" charge type, with no extra argument.
            var paymentOptions = await GetDeliveryChangePaymentResponse("CDW", null);

            await HandleMyChoiceChargesResponse(paymentOptions, "CDW");

            await SetupView();

            Progress.Dismiss();

            IsBusy = false;
        }

        private async Task SetupView()
        {
            // Cancel is offered only when a window already exists on the response and
            // TrackingUtils confirms eligibility for this tracking form.
            _isCancelEligible = _mcResponse?.DeliveryWindow?.CdwExists != null && TrackingUtils.IsCDWCancelEligible(TrackForm);

            if (!string.IsNullOrEmpty(_mcResponse?.DeliveryWindow?.RemainingCDWCount))
            {
                // TryParse sets _remainingCount to 0 on failure, for example for "abc".
                int.TryParse(_mcResponse?.DeliveryWindow?.RemainingCDWCount, out _remainingCount);
            }

            // The premium banner needs both a premium user type and a total allowance; without
            // TotalCDWCount no messaging is built.
            if (_mcResponse?.EnrollmentOptions?.PremiumTypeUser != null)
            {
                if (_mcResponse?.DeliveryWindow?.TotalCDWCount != null) {

                    PremiumVisibility = true;
                    PaymentVisible = false;

                    SetupPremiumMessaging();
                }
            }

            // This runs after the premium block, so the payment section ends up shown exactly when
            // TotalCharge passes the non-zero check, whatever the premium branch set.
            PaymentVisible = Utils.IsNotZeroCheck(TotalCharge);

            //See if there is a current delivery window
            if (_mcResponse?.DeliveryWindow == null || 
                (_mcResponse?.DeliveryWindow?.ConfirmedDeliveryTimes == null ||
                _mcResponse?.DeliveryWindow?.ConfirmedDeliveryTimes?.Count == 0))
            {
                // With no windows to offer, the user is told so and the page is closed; the return
                // skips the window setup, which would otherwise dereference the missing list.
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.noDeliveryTimesFound, AppStringResources.ok);
                await NavigationService.PopAsync();

                return;
            }

            // These three must run in this order: build the windows (which also marks the
            // confirmed one), bind them to the slots, then apply the no-preference default.
            SetupTimeWindows();
            SetupTimeWindowsValueAndCheckMarks();
            SetupDefaultIfNoCDWSet();
        }

        private void SetupPremiumMessaging() {

            // The premium text receives the total allowance; the counter text receives remaining
            // count, total, and expiry date, formatted as year-month-day.
            PremiumCDWMessage = String.Format(AppStringResources.free_cdw_description, _mcResponse?.DeliveryWindow?.TotalCDWCount);
            PremiumCDWCounter = String.Format(AppStringResources.free_counter_text, _remainingCount, 
                _mcResponse?.DeliveryWindow?.TotalCDWCount, DateTimeFormatter.FormatDate(_mcResponse?.EnrollmentOptions?.ExpirationDate, DateTimeFormatter.YEAR_MONTH_DAY_FORMAT));

        }

        private void SetupTimeWindows()
        {
            // Only reached after SetupView has confirmed that DeliveryWindow and its times list
            // exist, so no null checks are needed here.
            _timesList = _mcResponse.DeliveryWindow.ConfirmedDeliveryTimes;
            _confirmedStartTime = _mcResponse.DeliveryWindow.ConfirmedDeliveryWindowStartTime;
            _confirmedEndTime = _mcResponse.DeliveryWindow.ConfirmedDeliveryWindowEndTime;
            _tempWindows = new List<TimeWindowOptions>();
            if (_timesList != null)
            {
                LoopThroughTimeListBuildWindows();
            }
        }

        private void LoopThroughTimeListBuildWindows()
        {
            // Null entries in the list are skipped, so a list of [A, null, B] yields two windows,
            // and B takes the second slot.
            _timesList?.ForEach((window) =>
            {
                if (window != null)
                {
                    var item = BuildTimeWindow(window);
                    if (item != null)
                    {
                        _tempWindows.Add(item);
                    }
                }
            });
        }

        /// <summary>
        /// DisplayTime holds the locale-formatted label; the raw start and end strings are kept so
        /// that later comparisons and submissions use the unformatted values.
        /// </summary>
        private TimeWindowOptions BuildTimeWindow(ConfirmedDeliveryTimesType window)
        {
            TimeWindowOptions item = new TimeWindowOptions
            {
                DisplayTime = Utils.FormatDeliveryWindowBasedOnLocale(window.StartTime, window.EndTime),
                StartTimeNoFormat = window.StartTime,
                EndTimeNoFormat = window.EndTime,
            };
            // A window counts as the current one only when both raw start and end equal the
            // confirmed times exactly as strings.
            if (_confirmedStartTime != null && _confirmedStartTime.Equals(window.StartTime) && _confirmedEndTime != null && _confirmedEndTime.Equals(window.EndTime))
            {
                item.CheckedText = "✓";
                // Preselects the current window as the pending choice, so submitting without a
                // change hits the "same times" branch of RequestChangeDeliveryWindow and only
                // closes the page.
                _times = new DeliveryTimesType { 
                    StartTime = window.StartTime,
                    EndTime = window.EndTime,
                };
            }
            else
            {
                item.CheckedText = string.Empty;
            }

            return item;
        }

        /// <summary>
        /// Fills up to three fixed slots: with two windows, First and Second are set and Third is
        /// null; any windows beyond the third are not bound.
        /// </summary>
        private void SetupTimeWindowsValueAndCheckMarks()
        {
            if (_tempWindows?.Count > 0)
            {
                FirstTimeWindow = _tempWindows[0];
            }
            else
            {
                FirstTimeWindow = null;
            }

            if (_tempWindows?.Count > 1)
            {
                SecondTimeWindow = _tempWindows[1];
            }
            else
            {
                SecondTimeWindow = null;
            }

            if (_tempWindows?.Count > 2)
            {
                ThirdTimeWindow = _tempWindows[2];
            }
            else
            {
                ThirdTimeWindow = null;
            }
        }

        private void SetupDefaultIfNoCDWSet()
        {
            // When no window has been set yet, "no preference" shows as checked and the payment
            // section is hidden, replacing the value SetupView derived from TotalCharge.
            if (_mcResponse.DeliveryWindow.CdwExists == null)
            {
                NoPrefCheckMarkVisible = true;
                CheckMarkVisibility = false;
                NoPrefCheckMark = "✓";
                PaymentVisible = false;

            }
        }

        /// <summary>
        /// Removes the mark from all three slots; each clear reassigns the property to itself so
        /// the always-raising setter refreshes the view.
        /// </summary>
        private void ClearChecks()
        {
            ClearFirstTimeWindowCheckMark();
            ClearSecondTimeWindowCheckMark();
            ClearThirdTimeWindowCheckMark();
        }

        private void ClearFirstTimeWindowCheckMark()
        {
            if (FirstTimeWindow != null)
            {
                // CheckedText is changed on the shared instance; reassigning through the property
                // just below is what notifies the binding.
                _firstTimeWindow.CheckedText = string.Empty;
                FirstTimeWindow = _firstTimeWindow;
            }
        }
        private void ClearSecondTimeWindowCheckMark()
        {
            if (SecondTimeWindow != null)
            {
                _secondTimeWindow.CheckedText = string.Empty;
                SecondTimeWindow = _secondTimeWindow;
            }
        }
        private void ClearThirdTimeWindowCheckMark()
        {
            if (ThirdTimeWindow != null)
            {
                _thirdTimeWindow.CheckedText = string.Empty;
                ThirdTimeWindow = _thirdTimeWindow;
            }
        }

        /// <summary>
        /// The returned instance is the same object that was passed in; reassigning it raises
        /// PropertyChanged so the new check mark is shown.
        /// </summary>
        private void SelectFirstTimeWindow()
        {
            FirstTimeWindow = SelectTimeWindow(_firstTimeWindow);
        }

        private void SelectSecondTimeWindow()
        {
            SecondTimeWindow = SelectTimeWindow(_secondTimeWindow);
        }

        private void SelectThirdTimeWindow()
        {
            ThirdTimeWindow = SelectTimeWindow(_thirdTimeWindow);
        }

        /// <summary>
        /// A tapped empty slot (null) still switches the check-mark visibility flags but leaves the
        /// selection, payment state and marks unchanged.
        /// </summary>
        private TimeWindowOptions SelectTimeWindow(TimeWindowOptions timeWindow)
        {
            IsBusy = true;
            NoPrefCheckMarkVisible = false;
            CheckMarkVisibility = true;
            if (timeWindow != null)
            {
                // if the user is premium and has remaining change PaymentVisible = false;
                if (_mcResponse?.EnrollmentOptions?.PremiumTypeUser != null && _remainingCount > 0 || TotalCharge == "0")
                {
                    PaymentVisible = false;
                }
                else if (_confirmedStartTime == timeWindow.StartTimeNoFormat && _confirmedEndTime == timeWindow.EndTimeNoFormat)
                {
                    //already selected a time window
                    PaymentVisible = false;
                }
                else if (!Utils.IsNotZeroCheck(TotalCharge))
                {
                    PaymentVisible = false;
                }
                else
                {
                    PaymentVisible = true;
                }

                // The selection is stored first, then all marks are cleared, and only then is this
                // window marked; marking before ClearChecks would erase its own check.
                SetupTime(timeWindow);
                ClearChecks();

                timeWindow.CheckedText = "✓";
                // Hides the no-preference mark; its text is left as is and is set again by
                // SelectNoPreference.
                NoPrefCheckMarkVisible = false;
            } 


            IsBusy = false;

            return timeWindow;
        }

        private void SetupTime(TimeWindowOptions timeWindow)
        {
            _times = new DeliveryTimesType { 
                StartTime = timeWindow.StartTimeNoFormat,
                EndTime = timeWindow.EndTimeNoFormat
            };
        }

        /// <summary>
        /// Chooses the action from the current state: a pending time submits a change; no time with
        /// an existing window and cancel eligibility asks to cancel; no time and not cancel
        /// eligible marks the section as changed and closes; the remaining case (eligible but no
        /// confirmed start time) asks the user to pick a window.
        /// </summary>
        private async Task Save2HourDeliveryWindowAsync()
        {
            IsBusy = true;
            if (_times != null)
            {
                // Progress is dismissed after the await; this is reached even on failure, because
                // RequestChangeDeliveryWindow catches its own exceptions.
                Progress.Show(AppStringResources.request_dco);

                await RequestChangeDeliveryWindow();

                Progress.Dismiss();
            }
            else if (!string.IsNullOrEmpty(_mcResponse?.DeliveryWindow?.ConfirmedDeliveryWindowStartTime) && _isCancelEligible)
            {
                await CancelDeliveryChange();
            }
            else if (_times == null && !_isCancelEligible)
            {
                // Flags the MyChoice section as changed before the page closes.
                AppValues.IsMyChoiceSectionChanged = true;
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.packageDeliveryOptionsUpdated, AppStringResources.ok);
                await NavigationService.PopAsync();
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.selec_cdw_header, AppStringResources.ok);
            }

            IsBusy = false;
        }

        /// <summary>
        /// Returns null in two cases: no charge applies, or a charge applies but no card is chosen.
        /// Callers tell them apart by _requirePayment.
        /// </summary>
        private async Task<PaymentResponse> PaymentEligibility()
        {
            PaymentResponse paymentResponse = null;

            if (Utils.IsNotZeroCheck(TotalCharge))
            {
                _requirePayment = true;

                // Picks the card data from the selected saved item, the loaded options, or a
                // one-time card.
                paymentResponse = PaymentUtils.GetSelectedPaymentData(SelectedPaymentItem, PaymentOptions, oneTimePaymentCard, _requirePayment);

                if (paymentResponse == null)
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.no_card_selected, AppStringResources.ok);

                    return null;
                }
            }

            return paymentResponse;
        }

        /// <summary>
        /// Sends a change request only when the pending times differ from the confirmed ones in
        /// start or end; an unchanged selection just closes the page.
        /// </summary>
        public async Task RequestChangeDeliveryWindow()
        {
            try
            {
                if (_times == null)
                {
                    await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.selec_cdw_header, AppStringResources.ok);
                }
                //check to see if a new time has been selected
                else if (_times.StartTime != _confirmedStartTime || _times.EndTime != _confirmedEndTime)
                {
                    // Reset here so a value from an earlier attempt cannot block this one or
                    // change its success message.
                    _requirePayment = false;

                    // Returns null both when no charge applies and when a charge applies but no
                    // card is chosen. In the second case the alert has already been shown and the
                    // request is not sent.
                    var user = await PaymentEligibility();
                    if (user == null && _requirePayment)
                    {
                        return;
                    }

                    // The selected locale is added as the query string; the cancel URL below has
                    // no query.
                    string url = $"{AppConstants.APP_DOMAIN}/mychoice/v2/instructions/window/{TrackingNumber}?{AppValues.SelectedLocale}";

                    // With no charge the user value is null and is passed through unchanged to
                    // build the payment part of the request.
                    var mcclSetPaymentContainer = McclUtils.SetPaymentContainer(user, DeviceInformation.OSType, 0);

                    var mcclRequestContainer = CDWUtils.SubmitDeliveryWindowRequest(_times, mcclSetPaymentContainer, TrackingNumber);

                    var response = await _mcclService.DeliveryWindowResponseSubmit(mcclRequestContainer, TrackingNumber,
                        McclUtils.GetMCCLRequestHeaders(
                            AppValues.accessToken,
                            AppValues.AuthenticationToken,
                            AppValues.LoggedInState,
                            AppValues.SelectedLocale,
                            TrackForm), url);

                    await VerifyCDWResponse(response);
                }
                else
                {
                    await NavigationService.PopAsync();
                }
            }
            catch (PartialContentExeption ex)
            {
                // Each failure type carries the server body in Content, which is read as a
                // submit-window response; the first error code becomes the message shown.
                var mcclCDWResponse = RequestGetFailedResponseFromString(ex.Content);
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclCDWResponse?.DeliveryWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException ex)
            {
                var mcclCDWResponse = RequestGetFailedResponseFromString(ex.Content);
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclCDWResponse?.DeliveryWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (BadRequestException ex)
            {
                var mcclCDWResponse = RequestGetFailedResponseFromString(ex.Content);
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclCDWResponse?.DeliveryWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (InternalServerRequestException ex)
            {
                var mcclCDWResponse = RequestGetFailedResponseFromString(ex.Content);
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclCDWResponse?.DeliveryWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                // Here the exception message is parsed as JSON instead, and the exception is also
                // passed to ExceptionHandler after the alert.
                var mcclCDWResponse = RequestGetFailedResponseFromString(ex.Message.ToString());
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(mcclCDWResponse?.DeliveryWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);

                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Parses an error body into the submit response shape so its error codes can be read.
        /// </summary>
        private MyChoiceSubmitDeliveryWindowResponse RequestGetFailedResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceSubmitDeliveryWindowResponse>(errorResponse);
        }

        /// <summary>
        /// Clearing _times makes a later save take the cancel or close path instead of a change
        /// request.
        /// </summary>
        private void SelectNoPreference()
        {
            IsBusy = true;
            PaymentVisible = false;
            _times = null;
            NoPrefCheckMarkVisible = true;
            NoPrefCheckMark = "✓";
            ClearChecks();
            IsBusy = false;
        }

        /// <summary>
        /// Nothing is sent unless the user confirms the dialog; on "no" the method returns with no
        /// progress shown.
        /// </summary>
        private async Task CancelDeliveryChange()
        {
            try
            {
                if (await DialogService.DisplayAlertAsync(AppStringResources.remove_cdw_dialog_header
                    , AppStringResources.remove_cdw_dialog_text
                    , AppStringResources.confirm_yes
                    , AppStringResources.confirm_no)) {

                    // Every catch below dismisses this progress before showing its alert, since an
                    // exception skips the dismiss after the verify call.
                    Progress.Show(null);

                    var url = $"{AppConstants.APP_DOMAIN}/mychoice/v2/instructions/window/{TrackingNumber}";
                    var mcclCancelDeliveryWindowRequest = CDWUtils.SubmitDeliveryWindowCancelRequest(TrackingNumber);

                    var response = await _mcclService.CancelWindowResponse(TrackingNumber,
                                                                            McclUtils.GetMCCLRequestHeaders(
                                                                                AppValues.accessToken,
                                                                                AppValues.AuthenticationToken,
                                                                                AppValues.LoggedInState,
                                                                                AppValues.SelectedLocale,
                                                                                TrackForm),
                                                                            url,
                                                                            mcclCancelDeliveryWindowRequest);

                    await VerifyCancelCDWResponse(response);

                    Progress.Dismiss();
                }
            }
            catch (PartialContentExeption ex)
            {
                Progress.Dismiss();
                // Failure bodies are read as the cancel response shape, and the first error code
                // is mapped to a display message.
                var pcMyChoice = GetFailedResponseFromString(ex.Content);
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(pcMyChoice?.MyChoiceCancelWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (ServiceAuthenticationException ex)
            {
                Progress.Dismiss();
                var pcMyChoice = GetFailedResponseFromString(ex.Content);
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(pcMyChoice?.MyChoiceCancelWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (BadRequestException ex)
            {
                Progress.Dismiss();
                var pcMyChoice = GetFailedResponseFromString(ex.Content);
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(pcMyChoice?.MyChoiceCancelWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (InternalServerRequestException ex)
            {
                Progress.Dismiss();
                var pcMyChoice = GetFailedResponseFromString(ex.Content);
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(pcMyChoice?.MyChoiceCancelWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);
            }
            catch (Exception ex)
            {
                Progress.Dismiss();
                var pcMyChoice = GetFailedResponseFromString(ex.Message.ToString());
                var errorMessage = await ErrorUtils.GetMCCLErrorCodeString(pcMyChoice?.MyChoiceCancelWindowResponse?.Errors?.FirstOrDefault()?.ErrorCode);
                await DialogService.DisplayAlertAsync(string.Empty, errorMessage, AppStringResources.ok);

                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Same as RequestGetFailedResponseFromString but for the cancel response shape.
        /// </summary>
        private MyChoiceCancelDeliveryWindowResponse GetFailedResponseFromString(string errorResponse)
        {
            return JsonUtilities.ConvertToJson<MyChoiceCancelDeliveryWindowResponse>(errorResponse);
        }

        private async Task VerifyCDWResponse(MyChoiceSubmitDeliveryWindowResponse response)
        {
            // The status object is fetched before the check because its ErrorDescription is used
            // as the failure text.
            var responseObject = await McclUtils.GetMcclResponseStatus(response?.DeliveryWindowResponse);
            // Status code "000" is the only one treated as success.
            if (response?.DeliveryWindowResponse?.StatusCode == "000")
            {
                // The success text depends on whether the user is premium and whether this attempt
                // needed payment.
                var messageString = CDWUtils.GetCDWSuccessMessageMCCL(response, _mcResponse?.EnrollmentOptions?.PremiumTypeUser != null, _requirePayment);

                await LoadTrackingDetailsAsync(messageString);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, responseObject?.ErrorDescription, AppStringResources.ok);
            }
        }

        private async Task VerifyCancelCDWResponse(MyChoiceCancelDeliveryWindowResponse response)
        {
            var responseObject = await McclUtils.GetMcclResponseStatus(response?.MyChoiceCancelWindowResponse);
            if (response?.MyChoiceCancelWindowResponse?.StatusCode == "000")
            {
                // Marks the track list for refresh before returning to the tracking details.
                AppValues.RefreshTrackList = true;
                await LoadTrackingDetailsAsync(AppStringResources.changes_saved_toast);
            }
            else
            {
                // On cancel failure the error code itself is shown, not a description.
                await DialogService.DisplayAlertAsync(string.Empty, responseObject?.ErrorCode, AppStringResources.ok);
            }
        }

        private async Task LoadTrackingDetailsAsync(string message)
        {
            var request = GetTrackNavigationInfo(message);
            // Pops to the root before pushing a new details page, so the delivery window page and
            // anything between are removed from the stack.
            await NavigationService.PopToRootAsync();
            await NavigationService.PushAsync(new TrackDetailsPage(), request);
        }

        private TrackNavigationInfo GetTrackNavigationInfo(string message)
        {
            // The details page is told to scroll to the packages section and to show the given
            // message.
            return TrackingUtils.SetupTrackNavigationInfo(TrackForm, message, TrackScrollTo.Packages, TrackRequestInfo);
        }
    }
}
