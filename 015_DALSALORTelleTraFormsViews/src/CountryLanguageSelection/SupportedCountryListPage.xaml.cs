/*
 * Sets up a page that lists supported countries or supported languages, depending on the edit mode
 * passed in. The constructor hands the current country and language codes to the view model and
 * sets which option is active. It then fills the list and binds the page to the view model. When
 * the view model is deactivated, the page pops itself off the app's navigation stack.
 */
using System;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using System.Threading.Tasks;
using Xamarin.Forms;
using DALSALOR.TelleTra.Forms.Views.ViewModels;

namespace DALSALOR.TelleTra.Forms.Views.CountryLanguageSelection
{
    public partial class SupportedCountryListPage : BaseView
    {

        /// <summary>
        /// Memeber variables
        /// </summary>
        #region Member Variables

        private ViewModels.CountrySelector.SupportedCountryListViewModel viewModel;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SupportedCountryListPage(ViewModels.CountrySelector.SupportedCountryListViewModel vm, string selectedCountryCode, string selectedLanguageCode, string selectedEditMode) : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            try
            {
                InitializeComponent();

                NavigationPage.SetTitleIconImageSource(this, "");

                // The same instance goes into the base ViewModel property and the typed field, so
                // this page can reach its specific members without casting.
                ViewModel = viewModel = vm;

                viewModel.CurrentSelectedCountry = selectedCountryCode;
                viewModel.CurrentSelectedLanguage = selectedLanguageCode;
                // The mode is matched against enum names as strings. An unmatched mode leaves both
                // option flags as the view model already had them.
                if (selectedEditMode == EditCountryLanguageNavigation.EditCountry.ToString())
                {
                    //Report Page Analytics
                    ReportAnalytics("onScreenView", "14.2", null);

                    viewModel.IsSupportedCountryOption = true;
                    viewModel.IsSupportedLanguageOption = false;
                }
                else if (selectedEditMode == EditCountryLanguageNavigation.EditLanguage.ToString())
                {
                    viewModel.IsSupportedCountryOption = false;
                    viewModel.IsSupportedLanguageOption = true;
                }

                // Called after the codes and mode flags are set, so filling the list sees the
                // chosen option.
                viewModel.FillList();

                BindingContext = viewModel;
            }
            catch (Exception ex)
            {
                // Any setup exception is only logged, so the page still gets constructed, possibly
                // without a binding context.
                Logger.Debug("Error in Country Language : " + ex.Message);
                Logger.Debug(string.Format("Error in SupportedCountryListPage: constructor SupportedCountryListPage "));
            }
        }

        protected override async Task OnViewModelDeactivated(ViewModelDeactivatedEventArgs e)
        {
            // The pop is guarded so that an empty navigation stack is left alone.
            if (App.NavigationService.NavigationStackCount > 0)
            {
                await App.NavigationService.PopAsync();
            }
        }
    }
}
