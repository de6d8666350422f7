/*
 * Two view models drive the package matching screens for one enrollment.
 * PackageMatchingOptionsViewModel loads the enrollment, sorts its matching entities into email and
 * phone lists, and sets section, header, button and limit-message flags by comparing the count of
 * base enrollments and matching entities with a limit of 10. Its add commands push an add page
 * with the enrollment number and the ADD state. VerifyPhoneNoEntityViewModel reads those same
 * dictionary keys in InitAsync, loads the enrollment, sets the page title and, in VERIFY state
 * only, the phone delivery options. Verify submits the typed code and returns to the root page on
 * success; resend sets the entity's delivery method before asking the service to send a new code.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
    public class PackageMatchingOptionsViewModel : BaseViewModel
    {
        #region Model Variables
        /// <summary>
        /// Set from the navigation data in InitAsync and passed on to the add pages, so both add
        /// commands need InitAsync to have run first.
        /// </summary>
        public string _enrollmentNumber;
        List<SubCategoryType> _subCategoryList = new List<SubCategoryType>();
        MCEnrollmentResponse _enrollmentResponse;
        /// <summary>
        /// Replaced on every SetupPackageMatchingOptionsList call; null when the enrollment
        /// response or any level of its matching entity path is missing.
        /// </summary>
        public List<MCEEnrollmentEntityType> MainMatchingEntities { get; set; }
        /// <summary>
        /// Reset to false at the start of each setup and set true when any email entity of the
        /// enrollment is still unverified; any pending email hides both add buttons.
        /// </summary>
        public bool isMatchingEmailEntityPending = false;
        public bool isMatchingPhoneNoEntityPending = false;
        bool showEmailSection = true;
        bool showPhoneSection = true;
        bool showEmailHeader = true;
        bool showPhoneNoHeader = true;
        #endregion

        #region Model Services
        private readonly IMembershipInfoService _membershipInfoService;
        private readonly IEnrollmentService _enrollmentService;
        #endregion

        #region Model Commands
        /// <summary>
        /// The property builds a new Command each time it is read, so bindings that read it once
        /// keep that instance.
        /// </summary>
        public ICommand AddAnotherEmailAddressCommand => new Xamarin.Forms.Command(async () => await AddAnotherEmailAddressCommandClickedAsync(), CanExecute);
        #endregion

        #region UI Lists
        private List<MCEEnrollmentEntityType> emailEntityList;
        /// <summary>
        /// Setup writes the backing field directly, so the reset to an empty list raises no
        /// notification of its own; the entries are added through this getter into that same field
        /// list.
        /// </summary>
        public List<MCEEnrollmentEntityType> EmailEntityList { get => emailEntityList; set { emailEntityList = value; OnPropertyChanged(""); } }

        private List<MCEEnrollmentEntityType> phoneEntityList;
        public List<MCEEnrollmentEntityType> PhoneEntityList { get => phoneEntityList; set { phoneEntityList = value; OnPropertyChanged(""); } }
        #endregion

        #region UI Fields
        private bool showAddAnotherEmailBtn;
        public bool ShowAddAnotherEmailBtn { get => showAddAnotherEmailBtn; set { showAddAnotherEmailBtn = value; OnPropertyChanged(""); } }

        public bool ShowEmailSection { get => showEmailSection; set { showEmailSection = value; OnPropertyChanged(""); } }
        public bool ShowPhoneSection { get => showPhoneSection; set { showPhoneSection = value; OnPropertyChanged(""); } }

        public bool ShowEmailHeader { get => showEmailHeader; set { showEmailHeader = value; OnPropertyChanged(""); } }
        public bool ShowPhoneNoHeader { get => showPhoneNoHeader; set { showPhoneNoHeader = value; OnPropertyChanged(""); } }

        /// <summary>
        /// Starts with the first limit message; setup swaps in the second message only when no
        /// entities exist and base enrollments have reached the limit.
        /// </summary>
        string maxOptionsMsg = AppStringResources.max_pkg_matching_options_msg1;
        public string MaximumOptionsMessage { get => maxOptionsMsg; set { maxOptionsMsg = value; OnPropertyChanged(nameof(MaximumOptionsMessage)); } }

        private bool showMaxOptionsMessage;
        public bool ShowMaxOptionsMessage { get => showMaxOptionsMessage; set { showMaxOptionsMessage = value; OnPropertyChanged(""); } }

        private bool showAddAnotherPhoneNoBtn;
        public bool ShowAddAnotherPhoneNoBtn { get => showAddAnotherPhoneNoBtn; set { showAddAnotherPhoneNoBtn = value; OnPropertyChanged("");  } }

        public ICommand AddAnotherPhoneNoCommand => new Xamarin.Forms.Command(async () => await AddAnotherPhoneNoCommandClickedAsync(), CanExecute);
        #endregion

        #region Constructor
        public PackageMatchingOptionsViewModel(IMembershipInfoService membershipInfoService, IEnrollmentService enrollmentService)
        {
            _membershipInfoService = membershipInfoService;
            _enrollmentService = enrollmentService;
        }
        #endregion

        #region Override Methods
        public override async Task InitAsync(object navigationData)
        {
            // The navigation data must be the enrollment number as a string; any other type makes
            // the cast throw.
            _enrollmentNumber = (string)navigationData;
            // The sub-categories loaded here decide later whether the add email and add phone
            // buttons can appear.
            _subCategoryList = await MyChoiceUtils.GetSubCategories(_enrollmentNumber, null);
            MCEnrollmentResponseExt enrollmentResponse = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, LocalStore.AppValues.SelectedLocale, PCL.Resources.Models.DeviceInformation.OSType);

            // Only a full response replaces the stored one; otherwise the field keeps its earlier
            // value, which is null on first load, and setup then sees no matching entities.
            if (enrollmentResponse.IsFullEnrollmentResponse())
            {
                _enrollmentResponse = enrollmentResponse.MCEnrollmentResponse;
            }

            SetupPackageMatchingOptionsList();
            // Sent only after lists and flags have been set, so anything listening under this key
            // sees the finished state.
            MessagingCenter.Send<object>(this, "PACKAGE_MATCHING_SETUP");
        }
        #endregion


        /// <summary>
        /// Works out from two counts which of four cases applies, each ending in a return. Example:
        /// 6 base enrollments and 3 entities give a total of 9, so nothing is at the limit; 7 and 3
        /// give 10, so the limit message shows and the add buttons are hidden.
        /// </summary>
        public void SetupPackageMatchingOptionsList()
        {
            //Base Enrollments count
            int baseEnrollmentCount = 0;
            if (LocalStore.AppValues.MyChoiceEnrollments != null)
            {
                baseEnrollmentCount = LocalStore.AppValues.MyChoiceEnrollments.Count;
            }

            //Matching Entities count
            int entityCount = 0;

            // Reset here so a pending flag from an earlier call cannot hide the add buttons after
            // the entity has been verified.
            isMatchingEmailEntityPending = false;
            isMatchingPhoneNoEntityPending = false;

            emailEntityList = new List<MCEEnrollmentEntityType>();
            phoneEntityList = new List<MCEEnrollmentEntityType>();

            // The null-conditional chain turns any missing level of the response into a null list
            // instead of an exception.
            MainMatchingEntities = _enrollmentResponse?.EnrollmentInformation?.MatchingEntities?.EnrollmentEntity;
            if (MainMatchingEntities != null)
            {
                if (MainMatchingEntities?.Count > 0)
                {
                    entityCount = MainMatchingEntities.Count;
                }
            }



            if (baseEnrollmentCount >= 10 && entityCount == 0)
            {
                //If Base enrollments are 10 or more and User dont have any matching entities setup
                //dont let to add any matching entities options
                MaximumOptionsMessage = AppStringResources.max_pkg_matching_options_msg2;
                ShowMaxOptionsMessage = true;
                ShowEmailSection = false;
                ShowPhoneSection = false;
                ShowAddAnotherEmailBtn = false;
                ShowAddAnotherPhoneNoBtn = false;
                return;
            }

            if (baseEnrollmentCount >= 10 && entityCount > 0)
            {
                MaximumOptionsMessage = AppStringResources.max_pkg_matching_options_msg1;
                ShowMaxOptionsMessage = true;

                //If base enrollment count is Maximum, 
                //or if we have 10 matching entities then dont show add another button
                //But show the existing ones
                UpdateMatchingEntityList(true);
                return;
            }

            // With no entities both lists stay empty; since nothing can be pending, the add
            // buttons then depend only on the sub-categories.
            if (baseEnrollmentCount < 10 && entityCount == 0)
            {
                ShowMaxOptionsMessage = false;
                UpdateMatchingEntityList(false);
                return;
            }

            // If 10 or more entities exist with fewer than 10 base enrollments, no branch applies:
            // the lists stay empty and every flag keeps its earlier value.
            if (baseEnrollmentCount < 10 && entityCount < 10)
            {
                // Base enrollments and matching entities share one limit of 10, so the sum
                // decides, for example 4 + 6 = 10 reaches the limit while 4 + 5 = 9 does not.
                int totalCount = baseEnrollmentCount + entityCount;
                if (totalCount >= 10)
                {
                    ShowMaxOptionsMessage = true;
                    MaximumOptionsMessage = AppStringResources.max_pkg_matching_options_msg1;
                    UpdateMatchingEntityList(true);
                    return;
                }
                else
                {
                    ShowMaxOptionsMessage = false;
                    UpdateMatchingEntityList(false);
                    return;
                }
            }

        }

        /// <summary>
        /// Fills the email and phone lists from MainMatchingEntities, raises the pending flags, and
        /// then sets the section and add-button flags. The argument says whether the shared limit
        /// of 10 has been reached.
        /// </summary>
        private void UpdateMatchingEntityList(bool isMaxEntitesAvailable)
        {
            if (MainMatchingEntities != null && MainMatchingEntities.Count > 0)
            {
                foreach (MCEEnrollmentEntityType entity in MainMatchingEntities)
                {
                    // Null entities, entries of any other type and entries with an empty value are
                    // skipped, so they count toward the limit in setup but never appear in either
                    // list.
                    if (entity?.EntityType == AppConstants.MATCHING_ENTITY_TYPE_PHONE)
                    {
                        if (!string.IsNullOrEmpty(entity?.EntityValue))
                        {
                            // An unverified phone entry is still listed, and it marks phone as
                            // pending.
                            if (entity.EntityStatus == AppConstants.MATCHING_ENTITY_STATUS_UNVERIFIED)
                            {
                                isMatchingPhoneNoEntityPending = true;
                            }
                            PhoneEntityList.Add(entity);
                        }

                    }
                    else if (entity?.EntityType == AppConstants.MATCHING_ENTITY_TYPE_EMAL)
                    {
                        if (!string.IsNullOrEmpty(entity?.EntityValue))
                        {
                            if (entity.EntityStatus == AppConstants.MATCHING_ENTITY_STATUS_UNVERIFIED)
                            {
                                isMatchingEmailEntityPending = true;
                            }
                            EmailEntityList.Add(entity);
                        }
                    }
                }
            }

            // At the limit, a section shows only if it already has entries, and no add button is
            // offered.
            if (isMaxEntitesAvailable)
            {
                ShowEmailSection = EmailEntityList?.Count > 0 ? true : false;
                ShowPhoneSection = PhoneEntityList?.Count > 0 ? true : false;

                ShowAddAnotherEmailBtn = false;
                ShowAddAnotherPhoneNoBtn = false;

                return;
            }
            else
            {
                // One unverified entity of either type hides both add buttons, though the existing
                // entries still show.
                if (isMatchingEmailEntityPending || isMatchingPhoneNoEntityPending)
                {
                    ShowAddAnotherEmailBtn = false;
                    ShowAddAnotherPhoneNoBtn = false;
                    ShowEmailSection = EmailEntityList?.Count > 0 ? true : false;
                    ShowPhoneSection = PhoneEntityList?.Count > 0 ? true : false;
                }
                else
                {
                    // With nothing pending and room left, each add button depends on whether the
                    // sub-categories allow that option type, while both sections always show.
                    ShowAddAnotherEmailBtn = Utils.IsPackageMatchingEmailOptionsAvailable(_subCategoryList);
                    ShowAddAnotherPhoneNoBtn = Utils.IsPackageMatchingPhoneOptionsAvailable(_subCategoryList);
                    ShowEmailSection = true;
                    ShowPhoneSection = true;
                }
            }

        }

        /// <summary>
        /// IsBusy stays true for the whole navigation push. The dictionary keys are the same ones
        /// VerifyPhoneNoEntityViewModel.InitAsync reads.
        /// </summary>
        private async Task AddAnotherEmailAddressCommandClickedAsync()
        {
            IsBusy = true;
            ReportAnalytics("onButtonClick", "15.2");

            var data = new System.Collections.Generic.Dictionary<string, object>
            {
                { "ENROLLMENT_NUMBER", _enrollmentNumber},
                { "ENTITY_STATE_ENUM", PCL.Resources.Enumerations.MatchingEntityStateEnum.ADD}
            };
            await NavigationService.PushAsync(new AddUpdateEmailEntityPage(), data);
            IsBusy = false;
        }

        private async Task AddAnotherPhoneNoCommandClickedAsync()
        {
            IsBusy = true;
            // Same flow as the email command except for the analytics value and the page that is
            // pushed.
            ReportAnalytics("onButtonClick", "15.3");

            var data = new System.Collections.Generic.Dictionary<string, object>
            {
                { "ENROLLMENT_NUMBER", _enrollmentNumber},
                { "ENTITY_STATE_ENUM", PCL.Resources.Enumerations.MatchingEntityStateEnum.ADD}
            };
            await NavigationService.PushAsync(new AddUpdatePhoneNoEntityPage(), data);
            IsBusy = false;
        }
    }
}

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
    /// <summary>
    /// Handles entering and resending a verification code for one phone matching entity. The
    /// navigation dictionary passed to InitAsync supplies the entity and its state.
    /// </summary>
    public class VerifyPhoneNoEntityViewModel : BaseViewModel
    {
        #region Model Variables
        public string _enrollmentNumber;
        MCEnrollmentResponse _enrollmentResponse;
        List<SubCategoryType> subCategoryList;
        /// <summary>
        /// Comes from the MCE_ENTITY_TYPE navigation key; both the verify and resend calls send
        /// this object to the service, and resend also changes its DeliveryMethod.
        /// </summary>
        public MCEEnrollmentEntityType matchingEntity;
        public MatchingEntityStateEnum matchingEntityEnum;
        /// <summary>
        /// Passed with the localized labels to MembershipInfoUtils to build ValidationTypesList.
        /// </summary>
        private const string AUTOMATIONID_SMS_RADIOBTN = "SMS (text)";
        private const string AUTOMATIONID_VOICECALL_RADIOBTN = "Voice Call";
        #endregion

        #region Model Services
        private readonly IEnrollmentService _enrollmentService;
        private readonly IPackageMatchingService _packageMatchingService;
        #endregion

        #region Model Commands
        public ICommand CancelButtonCommand => new Xamarin.Forms.Command(async () => await CancelButtonClickedAsync(), CanExecute);
        public ICommand VerifyButtonCommand => new Xamarin.Forms.Command(async () => await FinishButtonClickedAsync(), CanExecute);
        public ICommand ResendCodeBtnCommand => new Xamarin.Forms.Command(async () => await ResendCodeButtonClickedAsync(), CanExecute);
        #endregion

        #region UI Fields
        /// <summary>
        /// When navigation supplies a non-empty value, resend uses it instead of the selected radio
        /// option.
        /// </summary>
        string selectedVerificationType = string.Empty;
        string pageTitleText = string.Empty;
        public string PageTitleText { get => pageTitleText; set { pageTitleText = value; OnPropertyChanged(nameof(PageTitleText)); } }

        private string verificationCodeError;
        public string VerificationCodeErrorHandler { get => verificationCodeError; set { verificationCodeError = value; OnPropertyChanged(nameof(VerificationCodeErrorHandler)); } }

        string verificationCode = string.Empty;
        public string VerificationCode { get => verificationCode; set { verificationCode = value; OnPropertyChanged(nameof(VerificationCode)); } }

        #endregion

        string phoneValidationTypeFont;
        public string PhoneValidationTypeFont { get => phoneValidationTypeFont; set { phoneValidationTypeFont = value; OnPropertyChanged(nameof(PhoneValidationTypeFont)); } }

        bool lightBackground = false;
        public bool LightBackground { get => lightBackground; set { lightBackground = value; OnPropertyChanged(nameof(LightBackground)); } }

        Dictionary<string, string> validationTypesList;
        public Dictionary<string, string> ValidationTypesList { get => validationTypesList; set { validationTypesList = value; OnPropertyChanged(nameof(ValidationTypesList)); } }

        /// <summary>
        /// Index of the chosen delivery option, reset to 0 whenever the VERIFY options are set up;
        /// resend turns it into a string and maps it to a delivery method.
        /// </summary>
        int selectedValidationType = 0;
        public int SelectedValidationType { get => selectedValidationType; set { selectedValidationType = value; OnPropertyChanged(nameof(SelectedValidationType)); } }

        #region Constructor
        public VerifyPhoneNoEntityViewModel(IEnrollmentService enrollmentService, IPackageMatchingService packageMatchingService)
        {
            _enrollmentService = enrollmentService;
            _packageMatchingService = packageMatchingService;
        }
        #endregion

        #region Override Methods
        public override async Task InitAsync(object navigationData)
        {
            // Each key is optional. Data that is not a dictionary, or a missing key, leaves that
            // field at its default, for example a null enrollment number or the enum's default
            // value.
            if (navigationData is System.Collections.Generic.Dictionary<string, object> data)
            {
                if (data.ContainsKey("ENROLLMENT_NUMBER"))
                {
                    _enrollmentNumber = (string)data["ENROLLMENT_NUMBER"];
                }
                if (data.ContainsKey("ENTITY_STATE_ENUM"))
                {
                    matchingEntityEnum = (MatchingEntityStateEnum)data["ENTITY_STATE_ENUM"];
                }
                if (data.ContainsKey("MCE_ENTITY_TYPE"))
                {
                    matchingEntity = (MCEEnrollmentEntityType)data["MCE_ENTITY_TYPE"];
                }
                if (data.ContainsKey("ENTITY_VERIFICATION_TYPE"))
                {
                    selectedVerificationType = (string)data["ENTITY_VERIFICATION_TYPE"];
                }
            }

            // The enrollment number is requested even when navigation left it null.
            MCEnrollmentResponseExt enrollmentResponse = await _enrollmentService.GetEnrollmentDetailsAsync(_enrollmentNumber, LocalStore.AppValues.SelectedLocale, PCL.Resources.Models.DeviceInformation.OSType);
            if (enrollmentResponse.IsFullEnrollmentResponse())
            {
                _enrollmentResponse = enrollmentResponse.MCEnrollmentResponse;
            }
            SetUpPhoneEntityVerificationPage();
        }
        #endregion

        private void SetUpPhoneEntityVerificationPage()
        {
            // The title uses the entity's value when an entity was passed, and null otherwise.
            PageTitleText = MembershipInfoUtils.GetPageTitle(matchingEntityEnum, matchingEntity?.EntityValue);
            // Delivery options are built only in VERIFY state; other states show just the title.
            if (matchingEntityEnum == MatchingEntityStateEnum.VERIFY)
            {
                SetupPhoneSupportOptions();
            }
        }

        private void SetupPhoneSupportOptions()
        {
            SelectedValidationType = 0;
            LightBackground = false;
            ValidationTypesList = MembershipInfoUtils.GetPhoneValidationTypes(AUTOMATIONID_SMS_RADIOBTN, AUTOMATIONID_VOICECALL_RADIOBTN, AppStringResources.sms_text, AppStringResources.voice_call);
            PhoneValidationTypeFont = MembershipInfoUtils.GetPhoneValidationTypeFont(PCL.Resources.Models.DeviceInformation.OSType);
        }

        private async Task CancelButtonClickedAsync()
        {
            IsBusy = true;
            // The root page receives isGetCachedData set to true on both cancel and successful
            // verify.
            Dictionary<string, object> navigationData = new Dictionary<string, object>() { { "isGetCachedData", true } };
            await App.NavigationService.PopToRootAsync(navigationData);
            IsBusy = false;
        }

        private async Task FinishButtonClickedAsync()
        {
            // Only a null or empty code is refused here; a code of only spaces passes this check
            // and is trimmed to empty before it is sent.
            if (string.IsNullOrEmpty(VerificationCode))
            {
                VerificationCodeErrorHandler = AppStringResources.contextualError_provideActivationCode;
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.reviewInputs, AppStringResources.ok);
            }
            else
            {
                IsBusy = true;
                Progress.Show(AppStringResources.loading);
                // The typed code is trimmed before sending, so spaces pasted at either end do not
                // reach the service.
                MCEnrollmentResponseExt resendCodeResponse = await _packageMatchingService.VerifyEnrollmentEntityAsync(_enrollmentNumber, matchingEntity, VerificationCode.Trim(), LocalStore.AppValues.SelectedLocale, PCL.Resources.Models.DeviceInformation.OSType);
                Progress.Dismiss();
                IsBusy = false;
                // A full response counts as success: a confirmation is shown and navigation
                // returns to the root page. Any other response shows the error text taken from
                // that response.
                if (resendCodeResponse.IsFullEnrollmentResponse())
                {
                    await DialogService.DisplayAlertAsync("", AppStringResources.package_matching_preference_updated, AppStringResources.ok);
                    Dictionary<string, object> navigationData = new Dictionary<string, object>() { { "isGetCachedData", true } };
                    await App.NavigationService.PopToRootAsync(navigationData);
                }
                else
                {
                    string message = await resendCodeResponse.GetEnrollmentError();
                    await DialogService.DisplayAlertAsync(string.Empty, message, AppStringResources.ok);
                }
                Progress.Dismiss();
            }
        }

        /// <summary>
        /// Unlike verify, this flow does not set IsBusy, so the resend command can still run while
        /// the request is in progress.
        /// </summary>
        private async Task ResendCodeButtonClickedAsync()
        {
            Progress.Show(AppStringResources.loading);
            // Whatever delivery method was chosen is written onto the shared entity before the
            // request, so later calls that use the entity see this choice.
            matchingEntity.DeliveryMethod = !string.IsNullOrEmpty(selectedVerificationType) ? selectedVerificationType : MembershipInfoUtils.GetPhoneVerificationType(SelectedValidationType.ToString());

            MCEnrollmentResponseExt resendCodeResponse = await _packageMatchingService.ResendVerificationEntityAsync(_enrollmentNumber, matchingEntity, LocalStore.AppValues.SelectedLocale, PCL.Resources.Models.DeviceInformation.OSType);
            Progress.Dismiss();
            if (resendCodeResponse.IsFullEnrollmentResponse())
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.resent_verification_code, AppStringResources.ok);
            }
            else
            {
                string message = await resendCodeResponse.GetEnrollmentError();
                await DialogService.DisplayAlertAsync(string.Empty, message, AppStringResources.ok);
            }
            Progress.Dismiss();
        }
    }
}
