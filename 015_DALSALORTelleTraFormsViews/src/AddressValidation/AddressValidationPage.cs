/*
 * A modal page for address validation that, whether the user presses the hardware back button or
 * the toolbar back button, closes itself and returns an edit-address case to the caller under the
 * "SELECTED_ADDRESS" key.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;

using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.ViewModels.AddressValidation;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using System.Threading.Tasks;

namespace DALSALOR.TelleTra.Forms.Views.AddressValidation
{
    public partial class AddressValidationPage : BaseView
    {
        /// <summary>
        /// The page and its view model are disposed once the page is popped or removed.
        /// </summary>
        public AddressValidationPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, true);
            this.ViewModel = new AddressValidationViewModel();
        }

        protected override bool OnBackButtonPressed()
        {
            SendNavDataOnBackPress();

            // Returning true suppresses the default back navigation, so the page closes only
            // through the modal pop that carries parameters.
            return true;
        }

        public override async Task ToolbarBackButtonClickedAsync()
        {
            await SendNavDataOnBackPress();
        }

        private async Task SendNavDataOnBackPress()
        {
            // Both back paths share this payload.
            var paramToSend = new Dictionary<string, object>
            {
                ["SELECTED_ADDRESS"] = new AddressValidationItem.EditAddressCase()
            };

            await App.NavigationService.PopModalAsync(paramToSend);
        }
    }
}
