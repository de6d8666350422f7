/*
 * Drives a screen where the user turns shipment release on or off for an enrollment. InitAsync
 * reads the enrollment number, and optionally a leave-at code handed over from the driver
 * instructions page, from a dictionary. It loads enrollment details and derives the current
 * release state, the checkbox, the legal text and the de-authorization label. Saving blocks one
 * leave-at combination, pops without a call when nothing changed, and otherwise picks one of three
 * service requests. On success it returns to root, pushes DeliveryOptionsPreferencePage for the
 * enrollment, and shows a confirmation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions
{
    public class ShipmentReleasePreferenceViewModel : BaseViewModel
    {
        private bool popToPref;

        public bool PopToPref 
        {
            get { return popToPref; }
            private set { popToPref = value; OnPropertyChanged(nameof(PopToPref)); }
        }
        private string authorizeEnrollmentName;
        /// <summary>
        /// Heading text, filled from the enrollment description when details load.
        /// </summary>
        public string AuthorizeEnrollmentName
        {
            get
            {
                return authorizeEnrollmentName;
            }
            private set
            {
                if (authorizeEnrollmentName != value)
                {
                    authorizeEnrollmentName = value;
                    OnPropertyChanged(nameof(AuthorizeEnrollmentName));
                }
            }
        }
        private string _enrollmentNumber;
        private MCEnrollmentResponse _enrollmentResponse;
        /// <summary>
        /// Null until InitAsync receives a response without an error.
        /// </summary>
        public MCEnrollmentResponse EnrollmentResponse
        {
            get { return _enrollmentResponse; }
        }
        private IEnrollmentService _enrollmentService;
        private readonly IDeliveryOptionPreferenceService _optionPreferenceService;
        private bool _shipRelCheckboxChecked;
        /// <summary>
        /// Leave-at code from the loaded enrollment; it stays null when that code is empty.
        /// </summary>
        private string prefLeaveAtCode;
        /// <summary>
        /// Whether release was on when the screen loaded. It seeds the checkbox and feeds the
        /// de-authorization label check.
        /// </summary>
        private bool asrExists;
        public MCEDeliveryInstructionsType deliveryInstructions;
        /// <summary>
        /// Two-way state of the release checkbox; SaveShipmentReleaseAsync compares it with
        /// _hasShipmentRelease to decide whether to call a service.
        /// </summary>
        public bool ShipRelCheckboxChecked
        {
            get { return _shipRelCheckboxChecked; }
            set { _shipRelCheckboxChecked = value; OnPropertyChanged(nameof(ShipRelCheckboxChecked)); }
        }

        private string _shipmentReleaseLegalText;
        public string ShipmentReleaseLegalText
        {
            get { return _shipmentReleaseLegalText; }
            set { _shipmentReleaseLegalText = value; OnPropertyChanged(nameof(ShipmentReleaseLegalText)); }
        }

        private bool _showShipRelDeAuthMsgLabel;
        public bool ShowShipRelDeAuthMsgLabel
        {
            get { return _showShipRelDeAuthMsgLabel; }
            set { _showShipRelDeAuthMsgLabel = value; OnPropertyChanged(nameof(ShowShipRelDeAuthMsgLabel)); }
        }

        /// <summary>
        /// True when the loaded release indicator is non-null. This is the saved state the checkbox
        /// is compared against.
        /// </summary>
        private bool _hasShipmentRelease;
        /// <summary>
        /// Set only when the navigation dictionary has a "LEAVEATCODE" entry. Its presence changes
        /// the save validation, the request used and the success message.
        /// </summary>
        private string _leaveAtCodeFromDriverInstrPage;

        /// <summary>
        /// Each getter builds a new Command, gated by CanExecute from the base view model.
        /// </summary>
        public ICommand ShipmentReleaseSubmitCommand { get { return new Command(async () => await SaveShipmentReleaseAsync(), CanExecute); } }
        public ICommand ShipmentReleaseCheckCommand { get { return new Command(() => ShipmentReleaseSet(), CanExecute); } }
        public ICommand MyChoiceTermsLinkCommand { get { return new Command(async () => await LoadMyChoiceTermsInBrowserAsync(), CanExecute); } }
        public ICommand CancelClickCommand { get { return new Command(async () => await ClosePageAsync(), CanExecute); } }

        public ShipmentReleasePreferenceViewModel(IEnrollmentService enrollmentService,IDeliveryOptionPreferenceService optionPreferenceService)
        {
            _enrollmentService = enrollmentService;
            _optionPreferenceService = optionPreferenceService;
        }


        public override async Task InitAsync(object navigationData)
        {
            // A null navigation argument leads to an alert and a pop. A non-null argument whose
            // details fail to load leaves the state unset and shows no alert.
            if (navigationData != null)
            {
                // The argument must be a Dictionary<string, object> whose "ENROLLMENT_NUMBER"
                // entry is a string; otherwise the cast or the lookup throws.
                Dictionary<string, object> dataDictionary = (Dictionary<string, object>)navigationData;
                _enrollmentNumber = (string)dataDictionary["ENROLLMENT_NUMBER"];
                
                MCEnrollmentResponseExt response = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, AppValues.SelectedLocale, DeviceInformation.OSType);
                if (response != null && !response.HasError)
                {
                    _enrollmentResponse = response.MCEnrollmentResponse;
                }

                if (_enrollmentResponse != null)
                {
                    deliveryInstructions = _enrollmentResponse?.EnrollmentInformation?.DeliveryInstructions;
                    this.AuthorizeEnrollmentName = _enrollmentResponse?.EnrollmentInformation?.EnrollmentDescription;
                  
                    if (deliveryInstructions?.CustomerAuthorizeDriverReleaseInd != null)
                    {
                        _hasShipmentRelease = true;
                    }

                    if ((dataDictionary != null) && ((dataDictionary).ContainsKey("LEAVEATCODE")))
                    {
                        _leaveAtCodeFromDriverInstrPage = (string)dataDictionary["LEAVEATCODE"];
                    }
                    if (!string.IsNullOrEmpty(deliveryInstructions?.LeaveAt?.Code))
                    {
                        prefLeaveAtCode = deliveryInstructions.LeaveAt.Code;
                        prefLeaveAtCode = string.IsNullOrEmpty(prefLeaveAtCode) ? "OO" : prefLeaveAtCode;
                    }

                    // Any non-null indicator value counts as release on, so the checkbox starts
                    // checked exactly when _hasShipmentRelease is true.
                    ShipRelCheckboxChecked = asrExists = (deliveryInstructions?.CustomerAuthorizeDriverReleaseInd == null) ? false : true;

                    ShipmentReleaseLegalText = Utils.GetShipmentReleaseText(EnrollmentResponse?.EnrollmentInformation?.DeliveryAddress?.Country, null);
                    // The label is recomputed by ShipmentReleaseSet whenever the check command
                    // runs.
                    ShowShipRelDeAuthMsgLabel = MyChoiceUtils.HasUnstaffedLeaveAtWithASR(prefLeaveAtCode, asrExists) && !ShipRelCheckboxChecked;

                }
            }
            else
            {
                await this.DialogService.DisplayAlertAsync(string.Empty, AppStringResources.service_unavailable, AppStringResources.ok);
                await NavigationService.PopAsync();
            }
        }


        /// <summary>
        /// Run by the check command; it reevaluates the label against the current checkbox value
        /// with the load-time leave-at code and release state.
        /// </summary>
        private void ShipmentReleaseSet()
        {
            ShowShipRelDeAuthMsgLabel = MyChoiceUtils.HasUnstaffedLeaveAtWithASR(prefLeaveAtCode, asrExists) && !ShipRelCheckboxChecked;
        }

        private async Task SaveShipmentReleaseAsync()
        {
            // Example: a leave-at code from the driver page that IsStaffedLocation rejects, with
            // the box unchecked, shows the driver instructions alert and saves nothing.
            if (!string.IsNullOrEmpty(_leaveAtCodeFromDriverInstrPage) && !MyChoiceUtils.IsStaffedLocation(_leaveAtCodeFromDriverInstrPage) && !ShipRelCheckboxChecked)
            {
                await this.DialogService.DisplayAlertAsync(
                    string.Empty,
                    AppStringResources.driverInstructions,
                    AppStringResources.ok);
            }
            else if ((ShipRelCheckboxChecked && _hasShipmentRelease) || (!ShipRelCheckboxChecked && !_hasShipmentRelease))
            {
                // No change: checked while release was already on, or unchecked while already off.
                // The page pops without a service call.
                await NavigationService.PopAsync();
            }
            else
            {
                 await SubmitShipmentReleaseAsync();
            }
        }

        
        private async Task SubmitShipmentReleaseAsync()
        {
            Progress.Show(AppStringResources.submitting);

            // The loaded leave-at code with release on matches HasUnstaffedLeaveAtWithASR and the
            // box is now unchecked, so driver instructions are updated with the literal code "OO"
            // and release false.
            if (MyChoiceUtils.HasUnstaffedLeaveAtWithASR(deliveryInstructions?.LeaveAt?.Code,_hasShipmentRelease) && (!ShipRelCheckboxChecked))
            {
                var shipdeAuthResponse = await _optionPreferenceService.UpdateDriverInstructionAsync(_enrollmentNumber, "OO", ShipRelCheckboxChecked, AppValues.SelectedLocale, DeviceInformation.OSType);
                await HandleShipmentReleaseResponse(shipdeAuthResponse);
            }
            else if (ShipRelCheckboxChecked && !string.IsNullOrEmpty(_leaveAtCodeFromDriverInstrPage))
            {
                // Release is being turned on and the driver page supplied a leave-at code, so both
                // are sent together as a driver instruction update.
                var shipdeAuthPageResponse = await _optionPreferenceService.UpdateDriverInstructionAsync(_enrollmentNumber, _leaveAtCodeFromDriverInstrPage, ShipRelCheckboxChecked, AppValues.SelectedLocale, DeviceInformation.OSType);
                await HandleShipmentReleaseResponse(shipdeAuthPageResponse);
            }
            else
            {
                // Any other change goes through the plain shipment release request with the
                // checkbox value.
                var shipmentReleaseResponse = await _optionPreferenceService.AuthenticateShipmentReleaseAsync(_enrollmentNumber, ShipRelCheckboxChecked, AppValues.SelectedLocale, DeviceInformation.OSType);
                await HandleShipmentReleaseResponse(shipmentReleaseResponse);
            }

            // Dismissed only after the response handler finishes, so the overlay stays up through
            // its navigation and alert.
            Progress.Dismiss();
        }

        private async Task HandleShipmentReleaseResponse(MCEnrollmentResponseExt response)
        {
            String errorMessage = await MyChoiceEnrollmentUtils.GetEnrollmentError(response);
            if (string.IsNullOrEmpty(errorMessage))
            {
                // The success text depends on whether the user came from the driver instructions
                // page.
                string message = string.IsNullOrEmpty(_leaveAtCodeFromDriverInstrPage) ? AppStringResources.shipmentReleaseUpdated : AppStringResources.update_driver_instructions;
                // The stack is cleared and DeliveryOptionsPreferencePage is pushed with the
                // enrollment number, so the user lands on the preferences page rather than this
                // one.
                await NavigationService.PopToRootAsync();
                await NavigationService.PushAsync(new DeliveryOptionsPreferencePage(), _enrollmentNumber);
                this.DialogService.DisplayAlert(
                        string.Empty,
                        message,
                        AppStringResources.ok);
            }
            else
            {
                // On error the alert is shown and the user stays on this page.
                this.DialogService.DisplayAlert(
                    string.Empty,
                    errorMessage,
                    AppStringResources.ok);
            }
        }

        private async Task LoadMyChoiceTermsInBrowserAsync()
        {
            // Opens the terms URL, built from the selected locale and that locale's web domain, in
            // the system browser.
            await Browser.OpenAsync(DALSALOR.TelleTra.Forms.Common.Utils.MyChoiceTermsUtils.GetMyChoiceTermsUrl(LocaleUtils.GetWebDomain(AppValues.SelectedLocale), AppValues.SelectedLocale));
        }

        private async Task ClosePageAsync()
        {
            // Cancel pops the page without saving the checkbox.
            await NavigationService.PopAsync();
        }
    }
}
