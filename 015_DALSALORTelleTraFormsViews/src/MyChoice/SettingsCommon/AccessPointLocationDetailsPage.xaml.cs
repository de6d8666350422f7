/*
 * Shows the hours for an access point location once its view model announces it is ready. The
 * constructor builds the view model from services resolved out of the service container and
 * subscribes to the "ACCESS_POINT_DETAILS_SETUP" message, with that view model as the final
 * argument. The handler runs InitializeView, which either shows a single label for an
 * around-the-clock location or fills a two-column grid from formatted schedule strings.
 * OnAppearing reports a screen-view analytics event each time the page appears.
 */
using System;
using FFImageLoading.Forms;
using Newtonsoft.Json;
using DALSALOR.TelleTra.Forms.Common.Utils;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions.DeliveryPreferences;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.ApplicationProperties;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.SettingsCommon
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccessPointLocationDetailsPage : BaseView
    {
        private AccessPointLocationDetailsViewModel viewModel;

        public AccessPointLocationDetailsPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The same instance goes into the base ViewModel property and the local field, so the
            // base class and this page work on one object.
            ViewModel = viewModel = new AccessPointLocationDetailsViewModel(ServiceContainer.Resolve<IDeliveryOptionPreferenceService>(false), ServiceContainer.Resolve<IFraudInfoService>(false));
            MessagingCenter.Subscribe<AccessPointLocationDetailsViewModel>(this, "ACCESS_POINT_DETAILS_SETUP", vm =>
            {
                InitializeView(vm);
            }, viewModel);
        }

        /// <summary>
        /// Reads the page's viewModel field rather than the vm argument. When the location or its
        /// standard hours are null, no visibility is changed.
        /// </summary>
        private void InitializeView(AccessPointLocationDetailsViewModel vm)
        {
            if (viewModel.AccessPointLocation != null && viewModel.AccessPointLocation.LocationDetails.RetailLocation.StandardHoursOfOperation != null)
            {
                // The 24-hour case is checked first, so a location that qualifies never gets the
                // per-entry grid, even if it has schedule entries.
                if (AccessPointDetailsUtils.IsLockerLocationOpen24Hours(viewModel.AccessPointLocation.LocationDetails.RetailLocation))
                {
                    hoursStack.IsVisible = true;
                    allDayWorkingHoursStack.IsVisible = true;
                    allDayWorkingHoursLabel.Text = AppStringResources.all_hours_a_day + "\n" + AppStringResources.all_days_week;
                    allDayWorkingHoursLabel.Style = new DALSALOR.TelleTra.Forms.Views.Styles.LabelStyles()["PrimaryTextBlack"] as Style;
                }
                else
                {
                    // An empty schedule hides the whole hours section, leaving no header without
                    // rows beneath it.
                    if (viewModel.AccessPointLocation.LocationDetails.RetailLocation.StandardHoursOfOperation.OperatingSchedule.Count > 0)
                    {
                        hoursStack.IsVisible = true;
                        hoursGridStack.IsVisible = true;
                        DisplayTimeDetails();
                    }
                    else
                    {
                        hoursStack.IsVisible = false;
                    }
                }
               
            }
        }

        /// <summary>
        /// Adds rows to hoursGrid without clearing it first, so each call appends further rows.
        /// </summary>
        private void DisplayTimeDetails()
        {
            var strings = DateTimeFormatter.GetHoursOfOperationAsString(viewModel.AccessPointLocation.LocationDetails.RetailLocation.StandardHoursOfOperation.OperatingSchedule);
            if (strings != null && strings.Count > 0)
            {
                var grid = this.hoursGrid;
                Label label;
                Label value;
                var counter = 0;

                foreach (string detail in strings)
                {
                    // Only entries with exactly one '=' produce a row. Other entries are skipped
                    // and do not advance the row counter, so the rows stay contiguous. For
                    // example, "X=1;2" gives the label "X" and the two-line value "1\n2".
                    var parseDetail = detail.Split('=');
                    if (parseDetail.Length == 2)
                    {
                        label = new Label();
                        value = new Label();
                        label.Style = new DALSALOR.TelleTra.Forms.Views.Styles.LabelStyles()["PrimaryTextBlack"] as Style;
                        value.Style = new DALSALOR.TelleTra.Forms.Views.Styles.LabelStyles()["PrimaryTextBlack"] as Style;
                        label.Text = parseDetail[0];
                        if (parseDetail[1].Contains(";"))
                        {
                            value.Text = parseDetail[1].Replace(";", "\n");
                        }
                        else
                        {
                            value.Text = parseDetail[1];
                        }
                        
                        // The label goes in column 0 and its value in column 1 of the same row.
                        grid.Children.Add(label, 0, counter);
                        grid.Children.Add(value, 1, counter);
                        counter++;
                    }
                }
                
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The screen identifier string is passed unchanged, with no extra data.
            ReportAnalytics("onScreenView", "2.3.2.4.3", null);
        }
    }
}
