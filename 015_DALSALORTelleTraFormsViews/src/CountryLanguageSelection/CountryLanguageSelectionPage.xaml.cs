/*
 * Sets up the country and language selection screen. The constructor reports a screen-view
 * analytics event, builds the XAML layout, blanks the title icon, and adds platform-specific
 * accessibility labels. It then attaches a view model built from the preferences and cache
 * services. The base constructor ties disposal, including the base view model, to the page being
 * popped or removed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels.CountrySelector;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.CountryLanguageSelection
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CountryLanguageSelectionPage : BaseView
    {
        /// <summary>
        /// Holds the same instance assigned to ViewModel, typed as the concrete view model.
        /// </summary>
        private CountryLanguageSelectionViewModel viewModel;

        public CountryLanguageSelectionPage()
            : base(true, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            ReportAnalytics("onScreenView", "14.1", null);
            InitializeComponent();
            NavigationPage.SetTitleIconImageSource(this, "");
            // Must follow InitializeComponent, because countryEdit, languageEdit and btn_Continue
            // only exist once the XAML is loaded.
            AccessibilityAdditions();
            this.ViewModel = viewModel = new CountryLanguageSelectionViewModel(ServiceContainer.Resolve<IPreferencesService>(false), ServiceContainer.Resolve<ICacheService>(false));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        private void AccessibilityAdditions()
        {
            // Android only names the two edit fields. iOS also puts them and the continue button
            // into the accessible tree.
            if (Device.RuntimePlatform == Device.Android)
            {
                AutomationProperties.SetName(countryEdit, AppStringResources.select_a_country);
                AutomationProperties.SetName(languageEdit, AppStringResources.select_a_language);
            }
            if(Device.RuntimePlatform == Device.iOS)
            {
                AutomationProperties.SetIsInAccessibleTree(btn_Continue, true);
                // Uses the button text as read during construction, so later changes to Text are
                // not reflected in this name.
                AutomationProperties.SetName(btn_Continue, btn_Continue.Text + AppStringResources.accessibility_button);

                AutomationProperties.SetIsInAccessibleTree(countryEdit, true);
                AutomationProperties.SetName(countryEdit, AppStringResources.select_a_country);
                AutomationProperties.SetIsInAccessibleTree(languageEdit, true);
                AutomationProperties.SetName(languageEdit, AppStringResources.select_a_language);
            }
        }
    }
}
