/*
 * Drives the home page: the constructor builds the page's view model from services in the service
 * container, and each time the page appears it asks that model for a personalized experience and,
 * if the global refresh flag is set, reloads the planner list behind a progress indicator. It also
 * warns when typed text ends in '@'. A small content view exposes one bindable card-data property
 * for XAML.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using DALSALOR.TelleTra.Forms.Common.UserControls.CustomRenderer;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services.DataImport;

namespace DALSALOR.TelleTra.Forms.Views.Views.Homepage
{
#pragma warning disable SA1201 // Elements must appear in the correct order
    [XamlCompilation(XamlCompilationOptions.Compile)]
#pragma warning restore SA1201 // Elements must appear in the correct order
    public partial class HomePage : BaseView
    {
        /// <summary>
        /// Typed reference to the same object assigned to ViewModel, kept so the page can call
        /// GetAdobeExperience.
        /// </summary>
        private readonly HomePageViewModel vm;

        #region Constructor
        public HomePage()
            : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            // The view model is built here, after InitializeComponent.
            ViewModel = vm = new HomePageViewModel(
                ServiceContainer.Resolve<IDeliveryPlannerService>(true),
                ServiceContainer.Resolve<IEnrollmentService>(),
                ServiceContainer.Resolve<ICacheService>(),
                ServiceContainer.Resolve<IPreferencesService>(),
                ServiceContainer.Resolve<IMyChoiceComponentService>(),
                ServiceContainer.Resolve<IDeviceInfoService>(),
                ServiceContainer.Resolve<IGeoAvailabilityService>(),
                ServiceContainer.Resolve<ITrackHistoryService>(),
                ServiceContainer.Resolve<IDatabaseTrackingService>(),
                ServiceContainer.Resolve<ISoftInputService>(),
                ServiceContainer.Resolve<ICardPreferenceService>(),
                ServiceContainer.Resolve<IMcclService>());
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Because this is async void, nothing awaits it, so every failure is caught and handled
        /// here.
        /// </summary>
        protected override async void OnAppearing()
        {
            try
            {
                base.OnAppearing();
                await EvaluateAdobeTarget();
                // The flag is cleared before the refresh runs, so one request gives one refresh,
                // and a failed refresh is not retried on the next appearance.
                if (AppValues.RefreshPlannerList)
                {
                    Progress.Show();
                    AppValues.RefreshPlannerList = false;
                    await ViewModel.RefreshAsync(false);
                }
            }
            catch (Exception e)
            {
                e.Handle();
            }
            finally
            {
                // Runs on every path, including when Progress.Show was never called.
                Progress.Dismiss();
            }
        }
        #endregion

        /// <summary>
        /// Only the last character is checked: "ab@" shows the alert, while "a@b" does not. The
        /// alert is not awaited and the text is left as typed.
        /// </summary>
        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.NewTextValue) && e.NewTextValue.Substring(e.NewTextValue.Length - 1).Contains("@"))
            {
                App.Instance.MainPage.DisplayAlert("Error", "Invalid Character", "Ok");
            }
        }

        /// <summary>
        /// With a non-empty visitor id, the view model fetches the experience for that id.
        /// Otherwise only a monitoring event is reported and no fetch happens.
        /// </summary>
        private async Task EvaluateAdobeTarget()
        {
            if (!string.IsNullOrEmpty(AppValues.VisitorId))
            {
                await vm.GetAdobeExperience(AppValues.VisitorId);
            }
            else if (!string.IsNullOrEmpty(AppValues.VisitorId))
            {
                await vm.GetAdobeExperience(AppValues.VisitorId);
                ReportAdobeTargetDelayFailure("VisitorID set after delay, Success");
            }
            else
            {
                ReportAdobeTargetDelayFailure("VisitorID not set after delay, Failure");
            }
        }

        /// <summary>
        /// Sends any given message as a monitoring event. Errors from reporting are handled here,
        /// so they never reach EvaluateAdobeTarget or OnAppearing.
        /// </summary>
        private void ReportAdobeTargetDelayFailure(string message)
        {
            try
            {
                MonitoringService.ReportEvent(message);
            }
            catch (Exception ex)
            {
                ex.Handle();
            }          
        }
    }
#pragma warning disable SA1402 // File may only contain a single class
#pragma warning disable SA1649 // File name should match first type name
    public class HomepageCard : ContentView
#pragma warning restore SA1649 // File name should match first type name
#pragma warning restore SA1402 // File may only contain a single class
    {
        /// <summary>
        /// One-way bindable property with a null default. The card's content is expected to bind to
        /// this value.
        /// </summary>
        public static readonly BindableProperty HomepageCardDataProperty =
            BindableProperty.Create(nameof(HomepageCardData), typeof(DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner.HomePageCardData), typeof(HomepageCard), null, BindingMode.OneWay);

        /// <summary>
        /// CLR wrapper over HomepageCardDataProperty. Get and set go through GetValue and SetValue,
        /// so bindings and direct assignment share the same stored value.
        /// </summary>
        public DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner.HomePageCardData HomepageCardData
        {
            get
            {
                return (DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner.HomePageCardData)GetValue(HomepageCardDataProperty);
            }

            set
            {
                SetValue(HomepageCardDataProperty, value);
            }
        }
    }
}
