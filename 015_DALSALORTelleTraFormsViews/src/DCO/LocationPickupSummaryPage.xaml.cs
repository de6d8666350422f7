/*
 * Shows a pickup-location summary with a map. While the page is visible, it listens for
 * "PLOT_MAP_POINTS" messages that carry a MapSpan, and each message redraws the map from the view
 * model's locations.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Resources.Values;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xamarin.Forms.Maps;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.PCL.Resources;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    [XamlFilePath("Views\\DCO\\PickupLocations\\LocationPickupSummaryPage.xaml")]
    public partial class LocationPickupSummaryPage : BaseView
    {
        private LocationPickupSummaryViewModel _viewModel;
        public LocationPickupSummaryPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // Stores the view model both as the base ViewModel and in a typed field, so
            // MapLocations can read the list without a cast.
            this.ViewModel = _viewModel = new LocationPickupSummaryViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(),
                                                                                ServiceContainer.Resolve<IMcclService>());
            AddAutomationIds();
        }

        private void AddAutomationIds()
        {
        }

        private void SetupSubscriber()
        {
            // Subscribed on each appearance and removed on disappearance, so no more than one
            // handler is active at a time.
            MessagingCenter.Subscribe<object, MapSpan>(this, "PLOT_MAP_POINTS", (sender, span) =>
            {
                this.MapLocations(span);
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.SetupSubscriber();
        }

        protected override void OnDisappearing()
        {
            MessagingCenter.Unsubscribe<object, MapSpan>(this, "PLOT_MAP_POINTS");
        }

        private void MapLocations(MapSpan span)
        {
            try
            {
                // Rebinding even an empty list clears stale pins. With a null or empty list the
                // map keeps its current region.
                MyMap.ItemsSource = this._viewModel.MapLocations;
                if (_viewModel?.MapLocations?.Count > 0)
                {
                    MyMap.MoveToRegion(span);
                }
            }
            catch (Exception ex)
            {
                // Reports errors instead of letting them escape the message callback.
                ExceptionHandler.Handle(ex);
            }
        }

    }
}
