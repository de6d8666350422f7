/*
 * Runs the phone-number verification page, and sends both the hardware and toolbar back actions to
 * the navigation root with an "isGetCachedData" flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation
{
    public partial class VerifyPhoneNoEntityPage : BaseView
    {
        private VerifyPhoneNoEntityViewModel viewModel;

        public VerifyPhoneNoEntityPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            // One view model instance is stored both as the base ViewModel and in the private
            // field.
            ViewModel = viewModel = new VerifyPhoneNoEntityViewModel(ServiceContainer.Resolve<IEnrollmentService>(false), ServiceContainer.Resolve<IPackageMatchingService>(false));
        }

        protected override bool OnBackButtonPressed()
        {
            // OnBackButtonPressed must return synchronously, so the async pop is posted to the
            // main thread instead of awaited.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var dataPage = new Dictionary<string, object>
                {
                    { "isGetCachedData", true },
                };

                await App.NavigationService.PopToRootAsync(dataPage);
            });
            // Returning true marks the press as handled, which stops Xamarin.Forms' default
            // single-page pop.
            return true;
        }

        public override async Task ToolbarBackButtonClickedAsync()
        {
            // Same payload as the hardware back path, so both exits behave alike.
            var dataPage = new Dictionary<string, object>
            {
                { "isGetCachedData", true },
            };

            await App.NavigationService.PopToRootAsync(dataPage);
        }
    }
}
