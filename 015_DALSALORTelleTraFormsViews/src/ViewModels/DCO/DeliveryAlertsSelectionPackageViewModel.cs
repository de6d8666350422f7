/*
 * Drives a screen where the user picks which delivery alerts to receive, by email or by text, for
 * one tracked package. InitAsync loads full tracking details from the navigation data, then
 * fetches the current alert preferences and eligibility. It stores them on the shared tracking
 * form and presets the visible rows and check boxes from them. The Submit command turns the ticked
 * boxes into a list of alerts. With any box ticked, it either opens a recipients page or submits,
 * depending on a flag raised while the list was built; with none ticked, it sends the list
 * straight to the alert preference endpoint. Errors from the two alert preference calls are caught
 * and shown as dialogs instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL.DeliveryRedirection;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Url;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using LoginStateEnum = DALSALOR.TelleTra.PCL.Resources.Enumerations.LoginStateEnum;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO {
    public class DeliveryAlertsSelectionPackageViewModel : BaseViewModel {
        #region variables

        private string alertPageButtonText;
        /// <summary>
        /// Chooses the submit path in ApplyDeliveryAlerts: true navigates to the recipients page,
        /// false posts the alerts directly. It is only ever set to true, in
        /// GenerateSelectedListAsync.
        /// </summary>
        private bool _needDeliveryAddress;

        private bool _emailCheckShipped, _textCheckShipped;
        private bool _emailCheckDayBefore, _textCheckDayBefore;
        private bool _emailCheckDayOf, _textCheckDayOf;
        private bool _emailCheckDelivered, _textCheckDelivered;
        private bool _emailCheckSchedule, _textCheckSchedule;
        private bool _emailCheckPickup, _textCheckPickup;
        private bool _packageAlertVisible;
        private bool _dayBeforeDeliveryAlertVisible;
        private bool _dayOfDeliveryAlertVisible;
        private bool _packageDeliveredAlertVisible;
        private bool _deliveryScheduleAlertVisible;
        private bool _packageAvailablleForPickupAlertVisible;

        /// <summary>
        /// Backing field for Alerts, which holds the list last built by GenerateSelectedListAsync;
        /// ApplyDeliveryAlerts reads it back through the property when it submits directly.
        /// </summary>
        private List<DeliveryAlert> _alerts;
        private List<string> _emailList;
        private List<string> _phoneList;

        /// <summary>
        /// Set from the navigation data in InitAsync; its TrackingNumber keys every request URL and
        /// request body built later.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;
        /// <summary>
        /// Shared state for the whole screen: SetupAlertsAsync fills its alert and eligibility
        /// parts, and every utility check, list builder and header builder reads from it.
        /// </summary>
        private TrackingDetailsForm _trackForm;

        private readonly ITrackingDetailsService _trackingDetailsService;
        private readonly IMcclService _mcclService;

        #endregion variables

        #region properties

        public string TrackingNumber { get; private set; }

        /// <summary>
        /// The setter compares references, so assigning a new list with the same items still raises
        /// the change, while adding to the current list in place raises nothing.
        /// </summary>
        public List<string> EmailList {
            get { return _emailList; }
            set {
                if (value != _emailList) {
                    _emailList = value;
                    OnPropertyChanged(nameof(EmailList));
                }
            }
        }

        public List<string> PhoneList {
            get { return _phoneList; }
            set {
                if (value != _phoneList) {
                    _phoneList = value;
                    OnPropertyChanged(nameof(PhoneList));
                }
            }
        }

        /// <summary>
        /// Each check property raises a change only when the value actually flips, so setting true
        /// twice notifies the binding once.
        /// </summary>
        public bool EmailCheckShipped {
            get => _emailCheckShipped;
            set {
                if (_emailCheckShipped != value) {
                    _emailCheckShipped = value;
                    OnPropertyChanged(nameof(EmailCheckShipped));
                }
            }
        }

        public bool TextCheckShipped {
            get => _textCheckShipped;
            set {
                if (_textCheckShipped != value) {
                    _textCheckShipped = value;
                    OnPropertyChanged(nameof(TextCheckShipped));
                }
            }
        }

        public bool EmailCheckDayBefore {
            get => _emailCheckDayBefore;
            set {
                if (_emailCheckDayBefore != value) {
                    _emailCheckDayBefore = value;
                    OnPropertyChanged(nameof(EmailCheckDayBefore));
                }
            }
        }

        public bool TextCheckDayBefore {
            get => _textCheckDayBefore;
            set {
                if (_textCheckDayBefore != value) {
                    _textCheckDayBefore = value;
                    OnPropertyChanged(nameof(TextCheckDayBefore));
                }
            }
        }

        public bool EmailCheckDayOf {
            get => _emailCheckDayOf;
            set {
                if (_emailCheckDayOf != value) {
                    _emailCheckDayOf = value;
                    OnPropertyChanged(nameof(EmailCheckDayOf));
                }
            }
        }

        public bool TextCheckDayOf {
            get => _textCheckDayOf;
            set {
                if (_textCheckDayOf != value) {
                    _textCheckDayOf = value;
                    OnPropertyChanged(nameof(TextCheckDayOf));
                }
            }
        }

        public bool EmailCheckDelivered {
            get => _emailCheckDelivered;
            set {
                if (_emailCheckDelivered != value) {
                    _emailCheckDelivered = value;
                    OnPropertyChanged(nameof(EmailCheckDelivered));
                }
            }
        }

        public bool TextCheckDelivered {
            get => _textCheckDelivered;
            set {
                if (_textCheckDelivered != value) {
                    _textCheckDelivered = value;
                    OnPropertyChanged(nameof(TextCheckDelivered));
                }
            }
        }

        public bool EmailCheckSchedule {
            get => _emailCheckSchedule;
            set {
                if (_emailCheckSchedule != value) {
                    _emailCheckSchedule = value;
                    OnPropertyChanged(nameof(EmailCheckSchedule));
                }
            }
        }

        public bool TextCheckSchedule {
            get => _textCheckSchedule;
            set {
                if (_textCheckSchedule != value) {
                    _textCheckSchedule = value;
                    OnPropertyChanged(nameof(TextCheckSchedule));
                }
            }
        }

        public bool EmailCheckPickup {
            get => _emailCheckPickup;
            set {
                if (_emailCheckPickup != value) {
                    _emailCheckPickup = value;
                    OnPropertyChanged(nameof(EmailCheckPickup));
                }
            }
        }

        /// <summary>
        /// Visibility flags decide which alert rows the view shows; the Add*CheckMarks methods only
        /// ever set them to true.
        /// </summary>
        public bool PackageAlertVisible {
            get => _packageAlertVisible;
            set { if (_packageAlertVisible != value) { _packageAlertVisible = value; OnPropertyChanged(nameof(PackageAlertVisible)); } }
        }

        public bool DayBeforeDeliveryAlertVisible {
            get => _dayBeforeDeliveryAlertVisible;
            set { if (_dayBeforeDeliveryAlertVisible != value) { _dayBeforeDeliveryAlertVisible = value; OnPropertyChanged(nameof(DayBeforeDeliveryAlertVisible)); } }
        }

        public bool DayOfDeliveryAlertVisible {
            get => _dayOfDeliveryAlertVisible;
            set { if (_dayOfDeliveryAlertVisible != value) { _dayOfDeliveryAlertVisible = value; OnPropertyChanged(nameof(DayOfDeliveryAlertVisible)); } }
        }

        public bool PackageDeliveredAlertVisible {
            get => _packageDeliveredAlertVisible;
            set { if (_packageDeliveredAlertVisible != value) { _packageDeliveredAlertVisible = value; OnPropertyChanged(nameof(PackageDeliveredAlertVisible)); } }
        }

        public bool DeliveryScheduleAlertVisible {
            get => _deliveryScheduleAlertVisible;
            set { if (_deliveryScheduleAlertVisible != value) { _deliveryScheduleAlertVisible = value; OnPropertyChanged(nameof(DeliveryScheduleAlertVisible)); } }
        }

        public bool PackageAvailablleForPickupAlertVisible {
            get => _packageAvailablleForPickupAlertVisible;
            set { if (_packageAvailablleForPickupAlertVisible != value) { _packageAvailablleForPickupAlertVisible = value; OnPropertyChanged(nameof(PackageAvailablleForPickupAlertVisible)); } }
        }

        public bool TextCheckPickup {
            get => _textCheckPickup;
            set {
                if (_textCheckPickup != value) {
                    _textCheckPickup = value;
                    OnPropertyChanged(nameof(TextCheckPickup));
                }
            }
        }

        /// <summary>
        /// Only InitAsync sets this, once the alert data has been loaded.
        /// </summary>
        public string AlertPageButtonText {
            get => alertPageButtonText;
            private set {
                if (alertPageButtonText != value) {
                    alertPageButtonText = value;
                    OnPropertyChanged(nameof(AlertPageButtonText));
                }
            }
        }

        public List<DeliveryAlert> Alerts {
            get { return _alerts; }
            set {
                if (value != _alerts) {
                    _alerts = value;
                    OnPropertyChanged(nameof(Alerts));
                }
            }
        }

        /// <summary>
        /// A new Command is built on every read of this property; each one runs
        /// GenerateSelectedListAsync, which builds the list and then submits or navigates.
        /// </summary>
        public ICommand Submit => new Command(async () => await GenerateSelectedListAsync());

        #endregion properties

        #region ctor

        /// <summary>
        /// Both services are stored without checks; _mcclService is called directly in the fetch
        /// and submit paths, so a null there throws inside those methods' try blocks.
        /// </summary>
        public DeliveryAlertsSelectionPackageViewModel(ITrackingDetailsService trackingDetailsService,
            IMcclService mcclService) {
            _trackingDetailsService = trackingDetailsService;
            _mcclService = mcclService;
        }

        #endregion ctor

        #region private methods
        /// <summary>
        /// Does nothing when navigationData is null, so the screen keeps its default unchecked,
        /// hidden state.
        /// </summary>
        public override async Task InitAsync(object navigationData = null) {
            if (navigationData != null) {
                // The as cast yields null when the navigation data is some other type; the next
                // line reads TrackingNumber from the result.
                _trackRequestInfo = navigationData as TrackRequestInfo;

                // A null tracking number stops setup with an ArgumentException before any service
                // call is made.
                if (_trackRequestInfo.TrackingNumber == null) {
                    throw new ArgumentException("Missing parameter: Tracking Key");
                }

                // This call is outside any try block, so its exceptions reach the caller of
                // InitAsync.
                var trackingResponse = await _trackingDetailsService?.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);

                // The first flag is true whenever the login state differs from the enum's default
                // value; any null along the chain leaves _trackForm null and takes the pop-to-root
                // branch.
                _trackForm = trackingResponse?.TrackResponse?.ToTrackingResult(AppValues.LoggedInState != default(LoginStateEnum), false);

                // SetupAlertsAsync must finish before the list extraction and SetupView, because
                // it writes the alert data and eligibility that those steps read from _trackForm.
                if (_trackForm != null) {
                    await SetupAlertsAsync();

                    AlertPageButtonText = AppStringResources.continue_text;

                    EmailList = DeliveryAlertsSelectionPackageUtils.ExtractEmailsFromDeliveryAlerts(_trackForm);

                    PhoneList = DeliveryAlertsSelectionPackageUtils.GetPhonesList(_trackForm);

                    // Runs even when SetupAlertsAsync only showed an error dialog; with no
                    // eligibility stored, no row becomes visible.
                    SetupView();
                }
                else {
                    // Without tracking details there is nothing to configure, so the whole
                    // navigation stack is unwound.
                    await App.NavigationService.PopToRootAsync();
                }

            }
        }

        /// <summary>
        /// Fetches current preferences for the tracking number; every failure is swallowed after a
        /// dialog, so InitAsync always continues afterwards.
        /// </summary>
        private async Task SetupAlertsAsync() {
            try {
                // The same header set is rebuilt from the app's tokens, login state, locale and
                // the tracking form for each service call in this class.
                var mcclRequestHeaders = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, _trackForm);

                // The template's two placeholders line up with the tracking number and locale
                // passed after it; the same template is used again for submitting.
                var response = await _mcclService.GetDeliveryAlertsResponseAsync(mcclRequestHeaders, DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/alertpreference/{0}?loc={1}", _trackRequestInfo.TrackingNumber, AppValues.SelectedLocale));

                // Only a response that arrives without an exception reaches HandleResponse; the
                // catch blocks handle error bodies themselves.
                await HandleResponse(response);
            } catch (PartialContentExeption ex) {
                MyChoiceDeliveryAlertsResponse response = GetFailedResponseFromString(ex.Content);
                // Only the first error's code is shown; the null-conditionals cover a null
                // response, inner response, a missing or empty list, a null entry or code.
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);

            } catch (ServiceAuthenticationException ex) {
                // Each typed exception carries the raw error body in Content, which is parsed into
                // the response model so its first error code can be turned into display text.
                MyChoiceDeliveryAlertsResponse response = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            } catch (BadRequestException ex) {
                MyChoiceDeliveryAlertsResponse response = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            } catch (InternalServerRequestException ex) {
                MyChoiceDeliveryAlertsResponse response = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            } catch (Exception ex) {
                // The catch-all has no body to parse, so the exception message is fed to the same
                // parser.
                MyChoiceDeliveryAlertsResponse response = GetFailedResponseFromString(ex.Message.ToString());
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
                // Only this catch-all logs through ExceptionHandler; the typed failures just show
                // a dialog.
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// On success, copies the server's alerts and eligibility onto _trackForm, where SetupView
        /// and the list builders read them; on failure, shows the status's error text and leaves
        /// the form unchanged.
        /// </summary>
        private async Task HandleResponse(MyChoiceDeliveryAlertsResponse response) {
            // Assumes DeliveryAlertResponse is set; the status check decides between storing and
            // reporting.
            var isComplete = await response.DeliveryAlertResponse.GetMcclResponseStatus();

            if (isComplete.IsSuccess) {
                // Wraps the server's alert list in a new DeliveryAlertType, replacing whatever
                // alert data the tracking form held before.
                _trackForm.DeliveryAlert =
                    new DeliveryAlertType {
                        DeliveryAlertsType =
                        response.DeliveryAlertResponse.DeliveryAlerts
                    };
                _trackForm.DeliveryAlertsEligiblity =
                    response.DeliveryAlertResponse.DeliveryAlertsEligibility;
            } else {
                // The dialog is the only outcome of failure; no exception is raised, so InitAsync
                // goes on to build the view with the old form data.
                await DialogService.DisplayAlertAsync(string.Empty,
                    isComplete.ErrorDescription, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Shows a loading indicator around the synchronous preset of rows and check boxes.
        /// </summary>
        private void SetupView() {
            Progress.Show(AppStringResources.loading);

            // A null form, eligibility or map makes the lifted comparison false, so no presets
            // run. For example, a map with 0 entries skips this block, while one with 3 entries
            // checks all five alert codes.
            if (_trackForm?.DeliveryAlertsEligiblity?.CommonEligibilityMap.Count > 0) {
                // Add MarkCheck as per eligibility and delevery alerts values
                AddDefaultCheckMarks();
            }
            // Nothing between show and dismiss awaits, so the indicator is dismissed in the same
            // call.
            Progress.Dismiss();
        }

        /// <summary>
        /// Each of the five eligibility codes is checked independently, so any combination of rows
        /// can end up visible; rows for ineligible alerts stay hidden and unchecked.
        /// </summary>
        private void AddDefaultCheckMarks() {
            if (DeliveryAlertsSelectionPackageUtils.isEligible("DBDALERT", _trackForm)) {
                AddDayBeforeCheckMarks();
            }

            if (DeliveryAlertsSelectionPackageUtils.isEligible("DODALERT", _trackForm)) {
                AddDayOfCheckMarks();
            }

            if (DeliveryAlertsSelectionPackageUtils.isEligible("DELCONFALERT", _trackForm)) {
                AddPackageDeliveredCheckMarks();
            }

            if (DeliveryAlertsSelectionPackageUtils.isEligible("SCHEDULEUPDATEALERT", _trackForm)) {
                AddScheduleDeliveryCheckMarks();
            }

            if (DeliveryAlertsSelectionPackageUtils.isEligible("PICKUPALERT", _trackForm)) {
                AddAvailableForPickupCheckMarks();
            }
        }

        /// <summary>
        /// Makes the row visible, then ticks email and text separately, each only if the existing
        /// preferences on _trackForm already have that channel; a box is never cleared here.
        /// </summary>
        private void AddDayBeforeCheckMarks() {
            DayBeforeDeliveryAlertVisible = true;
            if (DeliveryAlertsSelectionPackageUtils.DayBeforeEmailCheck(_trackForm)) {
                EmailCheckDayBefore = true;
            }
            if (DeliveryAlertsSelectionPackageUtils.DayBeforeSMSCheck(_trackForm)) {
                TextCheckDayBefore = true;
            }
        }

        private void AddDayOfCheckMarks() {
            DayOfDeliveryAlertVisible = true;
            if (DeliveryAlertsSelectionPackageUtils.MorningDeliveryEmailCheck(_trackForm)) {
                EmailCheckDayOf = true;
            }
            if (DeliveryAlertsSelectionPackageUtils.MorningDeliverySMSCheck(_trackForm)) {
                TextCheckDayOf = true;
            }
        }

        private void AddPackageDeliveredCheckMarks() {
            PackageDeliveredAlertVisible = true;
            if (DeliveryAlertsSelectionPackageUtils.DeliveryConfirmationEmailCheck(_trackForm)) {
                EmailCheckDelivered = true;
            }
            if (DeliveryAlertsSelectionPackageUtils.DeliveryConfirmationSMSCheck(_trackForm)) {
                TextCheckDelivered = true;
            }
        }

        private void AddScheduleDeliveryCheckMarks() {
            DeliveryScheduleAlertVisible = true;
            if (DeliveryAlertsSelectionPackageUtils.DeliveryScheduleUpdateEmailCheck(_trackForm)) {
                EmailCheckSchedule = true;
            }
            if (DeliveryAlertsSelectionPackageUtils.DeliveryScheduleUpdateSMSCheck(_trackForm)) {
                TextCheckSchedule = true;
            }
        }

        /// <summary>
        /// Same pattern as the other Add methods, for the pickup alert row and its two check boxes.
        /// </summary>
        private void AddAvailableForPickupCheckMarks() {
            PackageAvailablleForPickupAlertVisible = true;
            if (DeliveryAlertsSelectionPackageUtils.ReadyForPickupEmailCheck(_trackForm)) {
                EmailCheckPickup = true;
            }
            if (DeliveryAlertsSelectionPackageUtils.ReadyForPickupSMSCheck(_trackForm)) {
                TextCheckPickup = true;
            }
        }

        /// <summary>
        /// Builds the submit list by passing it through ten builder calls, an email call then a
        /// text call for each of the five alert types, each taking the current box state.
        /// </summary>
        private async Task GenerateSelectedListAsync() {
            List<DeliveryAlert> deliveryAlerts = new List<DeliveryAlert>();

            // Without stored alert data, no builder runs and the list stays empty, but the submit
            // step below still runs with it.
            if (_trackForm?.DeliveryAlert != null) {
                // Each call receives the list and returns the list to use next, so the assignment
                // chain must keep this order and keep every result.
                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertEmailMediaType(EmailCheckDayBefore,
                   DeliveryAlertType.Day_Before, _trackForm, deliveryAlerts, AppValues.SelectedLocale);
                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertSMSMediaType(TextCheckDayBefore,
                    DeliveryAlertType.Day_Before, _trackForm, deliveryAlerts, AppValues.SelectedLocale);

                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertEmailMediaType(EmailCheckDayOf,
                    DeliveryAlertType.Day_Of, _trackForm, deliveryAlerts, AppValues.SelectedLocale);
                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertSMSMediaType(TextCheckDayOf,
                    DeliveryAlertType.Day_Of, _trackForm, deliveryAlerts, AppValues.SelectedLocale);

                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertEmailMediaType(EmailCheckDelivered,
                    DeliveryAlertType.Package_delivered, _trackForm, deliveryAlerts, AppValues.SelectedLocale);
                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertSMSMediaType(TextCheckDelivered,
                    DeliveryAlertType.Package_delivered, _trackForm, deliveryAlerts, AppValues.SelectedLocale);

                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertEmailMediaType(EmailCheckSchedule,
                    DeliveryAlertType.Delivery_schedule_update, _trackForm, deliveryAlerts, AppValues.SelectedLocale);
                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertSMSMediaType(TextCheckSchedule,
                    DeliveryAlertType.Delivery_schedule_update, _trackForm, deliveryAlerts, AppValues.SelectedLocale);

                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertEmailMediaType(EmailCheckPickup,
                    DeliveryAlertType.Pickup_available, _trackForm, deliveryAlerts, AppValues.SelectedLocale);
                deliveryAlerts = DeliveryAlertsSelectionPackageUtils.GetAlertSMSMediaType(TextCheckPickup,
                    DeliveryAlertType.Pickup_available, _trackForm, deliveryAlerts, AppValues.SelectedLocale);

                // Raises the flag whenever at least one of the ten boxes is ticked, which routes
                // ApplyDeliveryAlerts to the recipients page.
                if (GetCheckedAlertsEligibity()) {
                    _needDeliveryAddress = true;
                }
            }

            // Stored before submitting because ApplyDeliveryAlerts' direct path reads Alerts, not
            // its parameter.
            Alerts = deliveryAlerts;

            // Receives the same list instance that was just stored in Alerts.
            await OnOptionsSelectedAsync(deliveryAlerts);
        }

        /// <summary>
        /// True if any of the ten email or text boxes is ticked. For example, only TextCheckPickup
        /// ticked gives true, and all ten unticked gives false.
        /// </summary>
        private bool GetCheckedAlertsEligibity() {
            return EmailCheckDayBefore || EmailCheckDayOf || EmailCheckDelivered || EmailCheckSchedule || EmailCheckPickup
              || TextCheckDayBefore || TextCheckDayOf || TextCheckDelivered || TextCheckSchedule || TextCheckPickup;
        }

        /// <summary>
        /// Routes the built list: with any box ticked it hands off to ApplyDeliveryAlerts, and with
        /// none ticked it submits the list directly and verifies the reply.
        /// </summary>
        private async Task OnOptionsSelectedAsync(List<DeliveryAlert> alerts) {
            try {
                // Dismissed after the try and catch blocks, so the indicator also closes on any
                // caught failure.
                Progress.Show(null);

                // This branch never reaches the recipients page, because the recipients choice
                // only applies when some alert is ticked.
                if (GetCheckedAlertsEligibity()) {
                    await ApplyDeliveryAlerts(alerts);
                } else {
                    // The request carries a platform code chosen from the running OS, one value
                    // for iOS and another for every other platform.
                    var osType = Device.RuntimePlatform == Device.iOS ? "XL" : "XK";
                    // Here the parameter list is sent; in ApplyDeliveryAlerts the Alerts property
                    // is sent, which holds the same instance when called from
                    // GenerateSelectedListAsync.
                    var request = DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsRequest(_trackRequestInfo.TrackingNumber, alerts, osType);

                    var mcclRequestHeaders = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, _trackForm);

                    MyChoiceDeliveryAlertsResponse response = await _mcclService.SubmitDeliveryAlertsResponseAsync(request, mcclRequestHeaders, DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/alertpreference/{0}?loc={1}", _trackRequestInfo.TrackingNumber, AppValues.SelectedLocale));

                    // Success shows a confirmation and leaves the page; failure only shows the
                    // error text.
                    await VerifyResponseAsync(response);
                }
            } catch (PartialContentExeption ex) {
                MyChoiceDeliveryAlertsResponse response = GetFailedResponseFromString(ex.Content);
                // Only the first error's code is shown; a missing or empty list yields no code.
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);

            } catch (ServiceAuthenticationException ex) {
                MyChoiceDeliveryAlertsResponse response = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            } catch (BadRequestException ex) {
                MyChoiceDeliveryAlertsResponse response = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            } catch (InternalServerRequestException ex) {
                MyChoiceDeliveryAlertsResponse response = GetFailedResponseFromString(ex.Content);
                await DialogService.DisplayAlertAsync(string.Empty, await ErrorUtils.GetMCCLErrorCodeString(response?.DeliveryAlertResponse?.Errors?.FirstOrDefault()?.ErrorCode), AppStringResources.ok);
            } catch (Exception ex) {
                // Unlike SetupAlertsAsync's catch-all, this one logs without showing any dialog.
                ExceptionHandler.Handle(ex);
            }
            // Runs after every path that returns normally or is caught above.
            Progress.Dismiss();
        }

        /// <summary>
        /// Either pushes the recipients page with everything it needs to finish the request, or
        /// submits the stored Alerts directly when _needDeliveryAddress was not raised, for example
        /// when _trackForm had no alert data and the builders never ran.
        /// </summary>
        private async Task ApplyDeliveryAlerts(List<DeliveryAlert> alerts) {
            if (_needDeliveryAddress) {
                // The four keys are distinct, so Add never throws on a duplicate here; the
                // receiving page has to look them up by these exact strings.
                IDictionary<string, object> arguments = new Dictionary<string, object>();

                arguments.Add("TRACKING_REQUEST_INFO_KEY", _trackRequestInfo);
                arguments.Add("DELIVERY_ALERTS", alerts);
                arguments.Add("ALERT_EMAIL_LIST", _emailList);
                arguments.Add("ALERT_PHONE_LIST", _phoneList);

                // Navigation ends this method's work; the submission and its verification are left
                // to the pushed page.
                await App.NavigationService.PushAsync(new AlertsRecipientsPackageView(), arguments);
            } else {
                // Mirrors the direct submit in OnOptionsSelectedAsync: same platform code, headers
                // and endpoint template.
                var osType = Device.RuntimePlatform == Device.iOS ? "XL" : "XK";
                var request = DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsRequest(_trackRequestInfo.TrackingNumber, Alerts, osType);

                var mcclRequestHeaders = McclUtils.GetMCCLRequestHeaders(AppValues.accessToken, AppValues.AuthenticationToken, AppValues.LoggedInState, AppValues.SelectedLocale, _trackForm);

                MyChoiceDeliveryAlertsResponse response = await _mcclService.SubmitDeliveryAlertsResponseAsync(request, mcclRequestHeaders, DeliveryAlertsSelectionPackageUtils.CreateDeliveryAlertsEndPointUrl(AppConstants.APP_DOMAIN, "/mychoice/v2/alertpreference/{0}?loc={1}", _trackRequestInfo.TrackingNumber, AppValues.SelectedLocale));

                // Any exception here propagates to OnOptionsSelectedAsync's catch blocks.
                await VerifyResponseAsync(response);
            }
        }

        /// <summary>
        /// Assumes DeliveryAlertResponse is set; a success pops one page back to the caller after
        /// the confirmation dialog is closed.
        /// </summary>
        private async Task VerifyResponseAsync(MyChoiceDeliveryAlertsResponse response) {
            var isComplete = await response.DeliveryAlertResponse.GetMcclResponseStatus();

            if (isComplete.IsSuccess) {
                await DialogService.DisplayAlertAsync("",
                    AppStringResources.package_alerts_updated, AppStringResources.ok);
                // Pops only on success, so on failure the user stays on the screen with their
                // selections intact.
                await App.NavigationService.PopAsync();
            } else {
                await DialogService.DisplayAlertAsync(string.Empty,
                    isComplete.ErrorDescription, AppStringResources.ok);
            }
        }

        /// <summary>
        /// Turns an error body or message string into the response model so the catch blocks can
        /// read its error list; every caller applies null-conditionals to the result.
        /// </summary>
        private MyChoiceDeliveryAlertsResponse GetFailedResponseFromString(string errorResponse) {
            return JsonUtilities.ConvertToJson<MyChoiceDeliveryAlertsResponse>(errorResponse);
        }
        #endregion private methods
    }
}
