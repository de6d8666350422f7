using System;

using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions;

using DALSALOR.TelleTra.PCL.Resources.Enumerations;

using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;


namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation
{
    /// <summary>
    /// Page to Add/Update Email Address
    /// View of the AddUpdateEmailEntityViewModel
    /// </summary>
    public partial class AddUpdateEmailEntityPage : BaseView
    {
        #region Fields

        /// <summary>
        /// Same instance as ViewModel, kept with its concrete type.
        /// </summary>
        private AddUpdateEmailEntityViewModel viewModel;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Constructor of AddUpdateEmailEntityPage
        /// </summary>
        public AddUpdateEmailEntityPage()
            : base( false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            // Must run before the subscription and AccessibilityAdditions, because both use the
            // named elements emailAddress and UpdateEmailAddress created here.
            this.InitializeComponent();

            // Both ViewModel and the local field point to the same instance, so the typed field
            // reaches members such as matchingEntityEnum while the base class disposes it as its
            // view model on pop or remove.
            this.ViewModel = this.viewModel = new AddUpdateEmailEntityViewModel(
                ServiceContainer.Resolve<IPackageMatchingService>(false),
                ServiceContainer.Resolve<IVoiceOverService>(false),
                ServiceContainer.Resolve<IMyChoiceComponentService>(false),
                ServiceContainer.Resolve<IEnrollmentService>(false)
                );

            // Set after the view model exists so the XAML bindings resolve against it rather than
            // against a null context.
            this.BindingContext = this.viewModel;

            //Subscribing to MessagingCenter's PMO_UPDATE_TEXT_COLOR for email verification message.
            MessagingCenter.Subscribe<object>(this, "PMO_UPDATE_TEXT_COLOR", sender =>
            {
                //Update the text colour for email verification message.
                this.emailAddress.TextColor = DALSALOR.TelleTra.Forms.Common.Resources.ColorResources.GrayColor;
            });
        }

        #endregion Constructor

        #region View Events


        /// <summary>
        /// This function adds the additional accessibility restrictions on Email page.
        /// </summary>
        private void AccessibilityAdditions()
        {
            //If its for Add Email Entity Page.
            if (this.viewModel.matchingEntityEnum == MatchingEntityStateEnum.NoMatch)
            {
                //Setting the Page Title of Email Page.
                this.UpdateEmailAddress.AutomationId = "UpdateEmailAddress";
            }
            else
            {
                //Greying out the text while deleting email.
                this.emailAddress.TextColor = DALSALOR.TelleTra.Forms.Common.Resources.ColorResources.GrayColor;
                //Setting the Page Title of Email Page.
                this.UpdateEmailAddress.AutomationId = "DeleteEmailAddress";
            }
        }

        /// <summary>
        /// OnPoppedOrRemoved for AddUpdateEmailEntityPage
        /// </summary>
        protected override void OnPoppedOrRemoved()
        {
            // Removes the subscription made in the constructor. Without it MessagingCenter keeps
            // delivering PMO_UPDATE_TEXT_COLOR to this page after it leaves the stack, and the
            // handler would recolour a field on a page no longer shown.
            MessagingCenter.Unsubscribe<object>(this, "PMO_UPDATE_TEXT_COLOR");
        }

        #endregion View Events
    }
}
