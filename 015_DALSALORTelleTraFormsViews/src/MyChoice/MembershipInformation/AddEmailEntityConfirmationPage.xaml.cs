/*
 * Wires a view model to a package-matching service from the service container and sends both back
 * paths, hardware and toolbar, to the navigation root with an isGetCachedData flag set to true.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Views;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.MembershipInformation;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.MembershipInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddEmailEntityConfirmationPage : BaseView
    {
        AddEmailEntityConfirmationViewModel viewModel;
        public AddEmailEntityConfirmationPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // Assigns the base ViewModel and the typed field together, keeping typed access to the
            // same instance.
            ViewModel = viewModel = new AddEmailEntityConfirmationViewModel(ServiceContainer.Resolve<IPackageMatchingService>());
        }

        protected override bool OnBackButtonPressed()
        {
            // OnBackButtonPressed must return synchronously, so the async pop is posted to the
            // main thread instead of awaited.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var param = new Dictionary<string, object>
                {
                    { "isGetCachedData", true }
                };

                await App.NavigationService.PopToRootAsync(param);
            });
            // Returning true marks the press handled, so the default single-page pop doesn't also
            // run.
            return true;
        }

        public override async System.Threading.Tasks.Task ToolbarBackButtonClickedAsync()
        {
            var param = new Dictionary<string, object>
            {
                { "isGetCachedData", true }
            };

            // Same root pop and flag as the hardware back button, awaited directly here.
            await App.NavigationService.PopToRootAsync(param);
        }
    }
}
