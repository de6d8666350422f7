/*
 * Code-behind for the vacation settings page: it builds a VacationSettingsViewModel from seven
 * resolved services, reports a screen view whenever the page appears, and reacts when the delivery
 * options change by giving the radio button group a map from each option's 1-based position to an
 * extra detail view held in the page resources.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.Helpers.Navigation;
using DALSALOR.TelleTra.Forms.Common.ViewModels.FindLocation;
using DALSALOR.TelleTra.Forms.Common.Views;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Vacations;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Vacations
{
    using DALSALOR.TelleTra.Forms.Common;
    using DALSALOR.TelleTra.Forms.Views.Common;
    using DALSALOR.TelleTra.PCL.Services.Definitions.ProgramCode;
    using DALSALOR.TelleTra.PCL.Services.Manager;

    using Xamarin.Forms.Xaml;

    [XamlFilePath("Views\\MyChoice\\Vacations\\VacationSettingsPage.xaml")]
    public partial class VacationSettingsPage : DALSALOR.TelleTra.Forms.Views.Common.PaymentsBaseView
    {
        /// <summary>
        /// Typed copy of the view model, so handlers can read its members without casting the base
        /// ViewModel.
        /// </summary>
        VacationSettingsViewModel viewModel;

        public VacationSettingsPage()
            : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            // Must run first: it loads the XAML that creates radioBtnGroup and the page Resources,
            // which the handler below reads.
            InitializeComponent();

            ViewModel = viewModel = new VacationSettingsViewModel(
                ServiceContainer.Resolve<PCL.Services.Definitions.Enrollment.IAccessPointLocationsService>(false),
                 ServiceContainer.Resolve<PCL.Utilities.HttpConnections.IMyChoiceService>(false),
                  ServiceContainer.Resolve<PCL.Utilities.HttpConnections.IVacationService>(false),
                  ServiceContainer.Resolve<PCL.Services.Definitions.Enrollment.IEnrollmentService>(false),
                   ServiceContainer.Resolve<PCL.Services.Definitions.Profile.IUserProfileService>(false),
                   ServiceContainer.Resolve<PCL.Utilities.HttpConnections.IProfileService>(false),
                   ServiceContainer.Resolve<PCL.Services.Definitions.IFraudInfoService>(false));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.ReportAnalytics("onScreenView", "2.3.4.4", null);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);
            // Only a change to the options list rebuilds the detail-view map.
            if (propertyName == nameof(viewModel.VacationDeliveryOptions))
            {
                // A null or empty list skips the rebuild, so the group keeps its previous map.
                if (viewModel?.VacationDeliveryOptions?.Count > 0)
                {
                    // Position of the current option, counted from 1.
                    int count = 1;
                    var radioBtnDetailView = new Dictionary<int, ContentView>();
                    foreach (var item in viewModel?.VacationDeliveryOptions)
                    {
                        if (item.Key == "Pick_Up_At_DALSALOR_Access_point")
                        {
                            radioBtnDetailView.Add(count, this.Resources["RedirectToUPLocationRadioButtonDetailView"] as ContentView);
                        }
                        if (item.Key == "Reschedule_for_later_date")
                        {
                            radioBtnDetailView.Add(count, this.Resources["RescheduleLaterDateRadioButtonDetailView"] as ContentView);
                        }
                        // Incremented for every option, so each key is used once and unmatched
                        // options leave gaps; options [Reschedule, Other, PickUp] give {1:
                        // reschedule view, 3: redirect view}.
                        count++;
                    }
                    // Replaces the whole map rather than merging it with the old one.
                    radioBtnGroup.SelectedItemDetailContentView = radioBtnDetailView;
                }
            }
        }
    }
}
