/*
 * Shows the confirmation screen after an email entity is added to an enrollment, where the user
 * can finish or ask for the verification email again. InitAsync reads the enrollment number,
 * entity number and email from the navigation dictionary. The resend command later sends the
 * enrollment and entity numbers through IPackageMatchingService. Both commands end by popping to
 * the root page with isGetCachedData set to true, and IsBusy brackets each of them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Forms.Common.Exceptions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using Xamarin.Forms;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation
{
    public class AddEmailEntityConfirmationViewModel : BaseViewModel
    {
        /// <summary>
        /// Every read returns a new Command instance, and its enablement comes from the inherited
        /// CanExecute.
        /// </summary>
        public ICommand ResendEmailBtnCommand
        {
            get
            {
                return new Command(async () => await ResendVerificationEmailAsync(), CanExecute);
            }
        }

        public ICommand DoneButtonCommand
        {
            get
            {
                return new Command(async () => await DoneButtonClickedAsync(), CanExecute);
            }
        }

        /// <summary>
        /// Set only from the ENROLLMENT_NUMBER entry in InitAsync. If that key is absent it stays
        /// null and is sent as null to the resend call.
        /// </summary>
        public string _enrollmentNumber;
        /// <summary>
        /// Raises a change notification on every set, even when the value is unchanged, so the
        /// bound text updates once InitAsync formats the message.
        /// </summary>
        public string EmailVerificationTxt
        {
            get { return emailVerificationTxt; }
            set
            {
                emailVerificationTxt = value;
                OnPropertyChanged(nameof(EmailVerificationTxt));
            }
        }

        /// <summary>
        /// Both fields start empty rather than null, so the entity number and message are defined
        /// even if InitAsync finds no matching keys.
        /// </summary>
        private string addedEntityNumber = string.Empty;
        private string emailVerificationTxt = string.Empty;
        private readonly IPackageMatchingService _packageMatchingService;

        /// <summary>
        /// The service is only stored here; no network call happens until the resend command runs.
        /// </summary>
        public AddEmailEntityConfirmationViewModel(IPackageMatchingService packageMatchingService): base()
        {
            _packageMatchingService = packageMatchingService;
        }

        /// <summary>
        /// Navigation data of any type other than Dictionary&lt;string,string&gt; is ignored, which
        /// leaves the entity number and message empty. Each key is read only if present, so a
        /// partial dictionary still works.
        /// </summary>
        public override Task InitAsync(object navigationData)
        {
            if (navigationData is Dictionary<string,string> model)
            {
                if (model.ContainsKey("ENROLLMENT_NUMBER"))
                {
                    _enrollmentNumber = model["ENROLLMENT_NUMBER"];
                }

                if (model.ContainsKey("ENTITY_NUMBER"))
                {
                    addedEntityNumber = model["ENTITY_NUMBER"];
                }

                if (model.ContainsKey("EMAIL_ID"))
                {
                    // The email from EMAIL_ID is placed into the resource message's placeholder by
                    // string.Format.
                    EmailVerificationTxt = string.Format(AppStringResources.email_confirmation_msg, model["EMAIL_ID"]);
                }
            }

            return base.InitAsync(navigationData);
        }

        private async Task DoneButtonClickedAsync()
        {
            IsBusy = true;

            // The alert is awaited first, so navigation waits until the user dismisses it.
            await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.package_matching_preference_updated, AppStringResources.ok);
            
            var data = new Dictionary<string, object>()
            {
                {"isGetCachedData", true }
            };
            // IsBusy is cleared only after the pop to root completes.
            await App.NavigationService.PopToRootAsync(data);
            IsBusy = false;
        }

        private async Task ResendVerificationEmailAsync()
        {
            IsBusy = true;

            Progress.Show(AppStringResources.loading);

            // Only the entity number is filled, so the service sends this EntityNumber with a null
            // DeliveryMethod.
            var entityType = new MCEEnrollmentEntityType()
            {
                EntityNumber = addedEntityNumber
            };

            var response = await _packageMatchingService.ResendVerificationEntityAsync(_enrollmentNumber, entityType, AppValues.SelectedLocale, DeviceInformation.OSType);
            // Busy state and the progress overlay are cleared before the result is examined, so
            // neither stays up while the alerts below are shown.
            IsBusy = false;
            Progress.Dismiss();

            // A null or empty error string counts as success. Otherwise the returned text is shown
            // as is and the user stays on this page.
            var error = await MyChoiceEnrollmentUtils.GetEnrollmentError(response);
            if (string.IsNullOrEmpty(error))
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.sent_verification_email, AppStringResources.ok);

                var data = new Dictionary<string, object>()
                {
                    {"isGetCachedData", true }
                };
                await NavigationService.PopToRootAsync(data);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, error, AppStringResources.ok);
            }
        }
    }
}
