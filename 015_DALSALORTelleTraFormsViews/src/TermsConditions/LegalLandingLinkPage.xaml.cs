/*
 * Sets up a page for accepting terms, with a view model built on the resolved preferences service
 * and accessibility metadata on the accept button and EULA checkbox. The toolbar back button and
 * the hardware back button both load the default country and language selection page first, then
 * run the base back handling. Exceptions thrown while the page is built go to the exception
 * handler instead of propagating.
 */
namespace DALSALOR.TelleTra.Forms.Views.TermsConditions
{
    using System;

    using DALSALOR.TelleTra.Forms.Views.ViewModels.LegalLanding;
    using DALSALOR.TelleTra.Forms.Views.StartUp;
    using PCL.Resources.Resx;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using PCL.Services.Definitions;
    using PCL.Services.Manager;
    using PCL.Services.Utilities;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LegalLandingLinkPage
    {
        /// <summary>
        /// The flags are combined, so disposal happens on pop or removal and also covers the base
        /// view model.
        /// </summary>
        public LegalLandingLinkPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            try
            {
                // Must run before AccessibilityAdditions, which uses the btnAccept and
                // EulaCheckBox controls this call creates.
                this.InitializeComponent();
                this.ViewModel = new LegalLandingLinkViewModel(ServiceContainer.Resolve<IPreferencesService>());
                AccessibilityAdditions();
            }
            catch (Exception ex)
            {
                // Execution continues after handling, so a failure can leave the page without a
                // ViewModel.
                ExceptionHandler.Handle(ex);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        public override async System.Threading.Tasks.Task ToolbarBackButtonClickedAsync()
        {
            StartupHelper.LoadDefaultCountryLanguageSelectionPage();
            await base.ToolbarBackButtonClickedAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            StartupHelper.LoadDefaultCountryLanguageSelectionPage();
            return base.OnBackButtonPressed();
        }

        private void AccessibilityAdditions()
        {
            // Only iOS gets the accept button's accessible name.
            if (Device.RuntimePlatform == "iOS")
            {
                AutomationProperties.SetIsInAccessibleTree(btnAccept, true);
                AutomationProperties.SetName(btnAccept, AppStringResources.accept_terms_accessibility);
            }

            if(EulaCheckBox != null)
            {
                AutomationProperties.SetIsInAccessibleTree(EulaCheckBox, true);
                // The two resource strings are joined with no separator.
                AutomationProperties.SetHelpText(EulaCheckBox, $"{AppStringResources.EULA_Acceptance}{AppStringResources.checkbox_accessibility}");
            }
        }
    }
}
