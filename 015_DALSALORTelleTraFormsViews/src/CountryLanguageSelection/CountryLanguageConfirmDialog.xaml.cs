/*
 * Shows a dialog that confirms a country or language change, adjusting its label text from two
 * option flags passed in at construction. Pressing Continue asks for confirmation. On OK it clears
 * the MyChoice flags and/or logs out, then runs the view model's callback. On cancel or on any
 * exception it pops the page, and it also pops itself when its view model is deactivated.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.CountrySelector;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.CountryLanguageSelection
{
    public partial class CountryLanguageConfirmDialog : BaseView
    {
        /// <summary>
        /// Holds the same instance as the base ViewModel property, because both are set together in
        /// the constructor.
        /// </summary>
        public CountryLanguageConfirmDialogViewModel viewModel;
        /// <summary>
        /// Both flags are kept so ContinueClicked can later decide which state to reset.
        /// </summary>
        private bool _isMyChoiceOption;
        private bool _isSocialLoginOption;

        /// <summary>
        /// Passing true to Obsolete makes any call to this constructor a compile-time error.
        /// </summary>
        [Obsolete("This page is obsolete. Confirm dialog replaced with popup", true)]
        public CountryLanguageConfirmDialog(CountryLanguageConfirmDialogViewModel vm, bool isMyChoiceOption, bool isSocialLoginOption)
            : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            try
            {
                InitializeComponent();
                _isMyChoiceOption = isMyChoiceOption;
                _isSocialLoginOption = isSocialLoginOption;
                // The social-login label appears only when both flags are true; true/false or
                // false/true hides it.
                if (isMyChoiceOption && isSocialLoginOption)
                {
                    socialLoginLabel.IsVisible = true;
                }
                else
                {
                    socialLoginLabel.IsVisible = false;
                }

                // When only the social-login flag is set, the detail text is replaced with the
                // social-login confirmation wording.
                if (isSocialLoginOption && !isMyChoiceOption)
                {
                    myChoiceLabel.Text = AppStringResources.locale_Change_SocialLogin_Confirm_Detail;
                }

                ViewModel = viewModel = vm;
                BindingContext = viewModel;

                btn_Continue.Command = new SingleTapCommand(async () =>
                {
                    await ContinueClicked();
                });
            }
            catch (Exception ex)
            { 
                throw ex; 
            }
            

        }

        protected async Task ContinueClicked()
        {

            try
            {
                // Disabled while the alert is open; each path below sets it back to true.
                viewModel.IsEnabled = false;
                // DisplayAlert returns true for the OK button and false for the upper-cased cancel
                // button.
                if (await DisplayAlert(null, AppStringResources.locale_returnToHomeScreen_confirm,
                                AppStringResources.ok, AppStringResources.cancel_button_text.ToUpper()))
                {
                    if(_isMyChoiceOption)
                    {
                        AppValues.HasMyChoice = false;
                        AppValues.IsMyChoiceEligible = false;
						AppValues.InitialMyChoiceEligible = false;
                    }

                    if (_isSocialLoginOption)
                    {
                        LoginHandler.Logout();
                    }
                    
                    viewModel.IsEnabled = true;
                    // Both a null callBackMethod and a null returned Task skip the await.
                    var callback = viewModel.callBackMethod?.Invoke();
                    if (callback != null)
                    {
                        await callback;
                    }

                }
                else
                {
                    viewModel.IsEnabled = true;
                    await App.NavigationService.PopAsync();
                }
            }
            catch
            {
                // Any exception, including one thrown by the callback, re-enables the view model
                // and pops the page.
                viewModel.IsEnabled = true;
                await App.NavigationService.PopAsync();
                Logger.Debug("Error in CountryLanguageSelectionPage : Method ContinueLocaleCommand DisplayAlert");
            }
        }
        protected override async Task OnViewModelDeactivated(ViewModelDeactivatedEventArgs e)
        {
            // Deactivation closes this page in the same way as cancelling does.
            await App.NavigationService.PopAsync();
        }
    }
}
