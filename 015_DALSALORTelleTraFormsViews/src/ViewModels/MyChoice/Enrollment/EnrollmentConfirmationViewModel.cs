/*
 * Shows the result screen after a MyChoice enrollment payment or change. InitAsync hands the
 * navigation data to AssignNavigationDataAsync, which copies the enrollment number, flow, user
 * details and tracking request into fields. It then calls enrollmentConfirmationCheckAsync, which
 * builds the success text, sets the premium and new-enrollment flags and broadcasts the selected
 * enrollment type. The two commands read the same fields later: ContinueBtnCommand picks a return
 * route by flow, and UpgradePreferencesCommand opens package upgrade options for the stored
 * enrollment number. InitAsync must therefore run before either command is used.
 */
using System;
using Xamarin.Forms;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Navigation;
using DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Enrollment
{
    public class EnrollmentConfirmationViewModel : BaseViewModel
    {
        /// <summary>
        /// Set from navigation data. It chooses both the confirmation message and, in
        /// ContinueToHomePageNavigationAsync, the route back out of this screen.
        /// </summary>
        public EnrollmentFlowEnum _enrollmentFlowEnum;
        private UserInfoType _userInfoType;
        /// <summary>
        /// Kept so that the upgrade-to-premium path can reopen tracking details and delivery
        /// options for the same shipment.
        /// </summary>
        private TrackRequestInfo _trackRequestInfo;
        public const string ENROLLMENT_CONFIRMATION_COMPLETE = "ENROLLMENT_CONFIRMATION_COMPLETE";
 #pragma warning disable 414
        /// <summary>
        /// Static, so every instance reads the number from the most recent
        /// AssignNavigationDataAsync call rather than one of its own; EnrollmentNumber and the
        /// upgrade command both read it.
        /// </summary>
        private static string _enrollmentNumber;
 #pragma warning restore 414
        private string _userName = string.Empty;
        private string successMessage = string.Empty;
        private String dalsalorID = string.Empty;
        private String dalsalorEmailAddress = string.Empty;
        private bool isNewEnrollment;
        private bool isPremiumEnrollment;
        private bool isRegisteredForPushNotifications = false;
        public string EnrollmentNumber
        {
            get
            {
                return _enrollmentNumber;
            }
        }
        public string SuccessMessage
        {
            get { return successMessage; }
            set
            {
                successMessage = value;
                // Notifies with an empty property name, which under the INotifyPropertyChanged
                // convention asks bindings to refresh every property, not just this one; the other
                // setters here do the same.
                OnPropertyChanged(string.Empty);
            }
        }

        public bool IsNewEnrollment
        {
            get { return isNewEnrollment; }
            set
            {
                isNewEnrollment = value;
                OnPropertyChanged(string.Empty);
            }
        }

        public bool IsPremiumEnrollment
        {
            get { return isPremiumEnrollment; }
            set
            {
                isPremiumEnrollment = value;
                OnPropertyChanged(string.Empty);
            }
        }
        public bool IsRegisteredForPushNotifications
        {
            get { return isRegisteredForPushNotifications; }
            set
            {
                isRegisteredForPushNotifications = value;
                OnPropertyChanged(string.Empty);
            }
        }
        public string UPSID
        {
            get { return dalsalorID; }
            set
            {
                dalsalorID = value;
                OnPropertyChanged(string.Empty);
            }
        }

        public string DALSALOREmailAddress
        {
            get { return dalsalorEmailAddress; }
            set
            {
                dalsalorEmailAddress = value;
                OnPropertyChanged(string.Empty);
            }
        }

        public ICommand ContinueBtnCommand { get; set; }
        public ICommand UpgradePreferencesCommand { get; set; }

        /// <summary>
        /// Both commands run their async work inside the lambda and share the same CanExecute
        /// predicate.
        /// </summary>
        public EnrollmentConfirmationViewModel()
        {
            ContinueBtnCommand = new Command(async () =>
            {
                await ContinueToHomePageNavigationAsync();
            }, CanExecute);

            UpgradePreferencesCommand = new Command(async () =>
            {
                await UpgradePreferencesClickedAsync();
            }, CanExecute);
        }

        public override async Task InitAsync(object navigationData)
        {
            await AssignNavigationDataAsync(navigationData);
        }
        private async Task AssignNavigationDataAsync(Object navigationData)
        {
            // Only a PremiumPaymentPageNavigationInfo is accepted; null or any other type shows
            // the generic error and returns to the root page.
            if (navigationData != null && navigationData is PremiumPaymentPageNavigationInfo)
            {
                PremiumPaymentPageNavigationInfo premiumPaymentPageNavigationInfo = navigationData as PremiumPaymentPageNavigationInfo;
                _enrollmentNumber = premiumPaymentPageNavigationInfo.enrollmentNumber;
                _enrollmentFlowEnum = premiumPaymentPageNavigationInfo.enrollmentFlowEnum;
                _userInfoType = premiumPaymentPageNavigationInfo.getUserInfo;
                // The null-conditional reads leave name, ID and email null when no user info was
                // passed; an empty name later just drops the greeting prefix.
                _userName = _userInfoType?.FirstName;
                UPSID = _userInfoType?.UserID;
                DALSALOREmailAddress = _userInfoType?.EmailAddress;
                _trackRequestInfo = premiumPaymentPageNavigationInfo.trackRequestInfo;
                // Called last because it reads every field set above.
                await enrollmentConfirmationCheckAsync();
            }
            else
            {
                await BasicErrorResponseAsync();
                await App.NavigationService.PopToRootAsync();
            }
        }

        public async Task enrollmentConfirmationCheckAsync()
        {
            string userNameDisplayMessage = string.Empty;
            // Without a first name the greeting is empty, and each message starts directly with
            // its body text.
            if (!string.IsNullOrEmpty(_userName))
            {
                userNameDisplayMessage = EnrollmentConfirmationUtils.UserNameDisplayMessage(_userName);
            }
            switch (_enrollmentFlowEnum)
            {
                // Each case sends UPDATE_SELECTED_ENROLLMENT with the type to switch to: Premium
                // for renewal, Basic for an upgrade only when a greeting exists, New for new or
                // amended basic enrollments, and Unselected otherwise.
                case EnrollmentFlowEnum.RenewPremium:
                    IsPremiumEnrollment = true;
                    SuccessMessage = EnrollmentConfirmationUtils.RenewPremSetUp(userNameDisplayMessage);
                    // Two NEWLINE constants put a blank line between the flow message and the
                    // shared follow-up text; the upgrade case leaves the follow-up out.
                    SuccessMessage = SuccessMessage + AppConstants.NEWLINE + AppConstants.NEWLINE + AppStringResources.mychoice_confirmation_text1;
                    MessagingCenter.Send<object, UpdateEnrollmentTypeEnum>(this, "UPDATE_SELECTED_ENROLLMENT", UpdateEnrollmentTypeEnum.Premium);
                    break;
                case EnrollmentFlowEnum.UpgradeToPremium:
                    IsPremiumEnrollment = true;
                    SuccessMessage = EnrollmentConfirmationUtils.UpgradePremSetup(userNameDisplayMessage);
                    if (!string.IsNullOrEmpty(userNameDisplayMessage))
                    {
                        MessagingCenter.Send<object, UpdateEnrollmentTypeEnum>(this, "UPDATE_SELECTED_ENROLLMENT", UpdateEnrollmentTypeEnum.Basic);
                    }
                    break;
                case EnrollmentFlowEnum.NewBasic:
                case EnrollmentFlowEnum.Amend:
                    MessagingCenter.Send<object, UpdateEnrollmentTypeEnum>(this, "UPDATE_SELECTED_ENROLLMENT", UpdateEnrollmentTypeEnum.New);
                    // IsNewEnrollment is derived from the user ID and email, and
                    // IsPremiumEnrollment from the flow, instead of being fixed as in the premium
                    // cases.
                    IsNewEnrollment = EnrollmentConfirmationUtils.EnrollmentNewBasicCheck(UPSID, DALSALOREmailAddress);
                    SuccessMessage = EnrollmentConfirmationUtils.IsNewBasicSuccessString(userNameDisplayMessage);
                    SuccessMessage = SuccessMessage + AppConstants.NEWLINE + AppConstants.NEWLINE + AppStringResources.mychoice_confirmation_text1;
                    IsPremiumEnrollment = EnrollmentConfirmationUtils.NewPremEnrollmentCheck(_enrollmentFlowEnum);
                    // The notification dialog is awaited, so this method, and with it InitAsync,
                    // completes only after the alert task completes.
                    await EnrollmentCompletionPushAsync();
                    break;
                default:
                    // The resource text's first character is lowercased so that it continues the
                    // greeting: a text starting "Your" becomes "your". Indexing [0] requires
                    // enroll_success_text to be non-empty.
                    SuccessMessage = userNameDisplayMessage + char.ToLowerInvariant(AppStringResources.enroll_success_text[0]).ToString() + AppStringResources.enroll_success_text.Substring(1);
                    SuccessMessage = SuccessMessage + AppConstants.NEWLINE + AppConstants.NEWLINE + AppStringResources.mychoice_confirmation_text1;
                    MessagingCenter.Send<object, UpdateEnrollmentTypeEnum>(this, "UPDATE_SELECTED_ENROLLMENT", UpdateEnrollmentTypeEnum.Unselected);
                    break;
            }
        }

        public async Task EnrollmentCompletionPushAsync()
        {
            await this.DialogService.DisplayAlertAsync(AppStringResources.notif_dialog_title, AppStringResources.notif_dialog_message, AppStringResources.ok);
        }

        public async Task ContinueToHomePageNavigationAsync()
        {
            // Premium upgrades return to the shipment's pages, renewals unwind whichever stack is
            // open, and every other flow goes to root.
            if (_enrollmentFlowEnum == EnrollmentFlowEnum.UpgradeToPremium)
            {
                await PremiumUpgradeNavigationAsync();
            }
            else if (_enrollmentFlowEnum == EnrollmentFlowEnum.RenewPremium)
            {
                await RenewPremiumNavigationStackCheckAsync();
            }
            else
            {
                await App.NavigationService.PopToRootAsync();
                //Event handler for push notification received when the app is in killed state flow.
                if (App.Instance.IntentInformation != null)
                {
                    await App.Instance.HandleCallToAction(null);
                }
            }

        }

        public async Task PremiumUpgradeNavigationAsync()
        {
            // The stack after this method is root, then TrackDetailsPage, then DeliveryOptionsPage
            // on top, and both pages get the same track request. Without a track request it stops
            // at root.
            Progress.Show();
            await App.NavigationService.PopToRootAsync();
            if (_trackRequestInfo != null)
            {
                await App.NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.Tracking.TrackDetailsPage(), _trackRequestInfo);
                await App.NavigationService.PushAsync(new DALSALOR.TelleTra.Forms.Views.DCO.DeliveryOptionsPage(), _trackRequestInfo);
            }
            Progress.Dismiss();
        }

        public async Task RenewPremiumNavigationStackCheckAsync()
        {
            // An open modal stack is closed first, and the regular stack is popped to root only
            // when no modal is open. With neither, nothing happens.
            if (App.NavigationService?.ModalStackCount > 0)
            {
                await App.NavigationService.PopModalAsync();
            }
            else if (App.NavigationService?.NavigationStackCount > 0)
            {
                await App.NavigationService.PopToRootAsync();
            }
        }

        public async Task UpgradePreferencesClickedAsync()
        {
            try
            {
                await UpgradePreferencesButtonClickedAsync();
            }
            catch (Exception ex)
            {
                // Exceptions are passed to ExceptionHandler with this method's name, so the
                // command lambda does not throw.
                ExceptionHandler.Handle(ex, nameof(UpgradePreferencesClickedAsync), 274);
            }
        }
        public async Task UpgradePreferencesButtonClickedAsync()
        {
            try
            {
                Progress.Show();
                await App.NavigationService.PopToRootAsync();
                // The enrollment number is the navigation data for the upgrade options page.
                // Pushing after PopToRootAsync places that page directly above root.
                await App.NavigationService.PushAsync(new Forms.Views.MyChoice.DeliveryOptions.PackageUpgradeOptionsPage(), _enrollmentNumber);
                Progress.Dismiss();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, nameof(UpgradePreferencesButtonClickedAsync), 289);
            }
        }

        private async Task BasicErrorResponseAsync()
        {
            // The progress indicator is dismissed first so that it does not cover the alert.
            Progress.Dismiss();

            await this.DialogService.DisplayAlertAsync("", ErrorStringResources.code_9650000, AppStringResources.ok);
            await App.NavigationService.PopToRootAsync();
        }
    }
}
