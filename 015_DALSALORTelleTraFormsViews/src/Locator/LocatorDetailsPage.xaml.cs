/*
 * Shows the details of one selected location, with the deadline and hours tables built in code
 * rather than in XAML. The constructor binds the view model and then fills two grids from the
 * selected location: drop-off deadlines from pipe-separated lines, and working hours as day and
 * hours pairs. Each section is hidden when it has no data. It then sets accessibility names for
 * the phone number, which differ by platform. Each time the page appears, it reports a screen view
 * and, on Android, sets the keyboard input mode.
 */
using System;
using DALSALOR.TelleTra.Forms.Common.Utils.Locator;
using DALSALOR.TelleTra.Forms.Views.Styles;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Locator;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    [XamlFilePath("Views\\Locator\\LocatorDetailsPage.xaml")]
    public partial class LocatorDetailsPage : BaseView
    {
        public LocatorDetailsPage(LocatorDetailViewModel detailViewModel)
            : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // Kept in a local because the hours section below reads it directly instead of going
            // through the view model.
            var selectedLocation = detailViewModel.SelectedLocation;
            BindingContext = detailViewModel;
            Title = "";
            ViewModel = detailViewModel;

            var dropOffDeadlines = DropOffDeadlinesGrid;
            var deadlineList = LocatorUtils.GetDropOffDeadlinesDisplayList(
                detailViewModel.SelectedLocation?.LocationAttribute,
                detailViewModel.SelectedLocation?.AddressKeyFormat?.CountryCode);
            // A null list fails this test as well as an empty one, because null?.Count > 0
            // evaluates to false, so both hide the deadlines section.
            if (deadlineList?.Count > 0)
            {
                // Generated rows start at 1, so row 0 of the grid never receives a generated
                // label.
                var rowLoc = 1;
                foreach (var deadlineLine in deadlineList)
                {
                    // Each line becomes one grid row with one label per '|'-separated part; for
                    // example "Mon|9:00" puts "Mon" in column 0 and "9:00" in column 1 of the
                    // current row.
                    var deadlineByDays = deadlineLine?.Split('|');

                    if (deadlineByDays != null)
                    {
                        for (var colLoc = 0; colLoc < deadlineByDays.Length; colLoc++)
                        {
                            var lblDeadline = new Label
                                              {
                                                  Text = deadlineByDays[colLoc],
                                                  Style = new LabelStyles()["PrimaryTextBlack"] as Style,
                                                  WidthRequest = 60
                                              };
                            dropOffDeadlines.Children.Add(lblDeadline, colLoc, rowLoc);
                        }
                    }

                    // The row advances even for a null line, which leaves that row empty.
                    rowLoc++;
                }
            }
            else
            {
                DeadlinesSection.IsVisible = false;
            }

            var hoursGrid = HoursGrid;
            // The property pattern also fails when selectedLocation is null, so a missing location
            // hides the hours section.
            if (selectedLocation is { ShouldShowHours: true })
            {
                var hoursList = selectedLocation.WorkingHoursList;
                // A single entry that equals the localized open-24-hours text is shown as one
                // label instead of a one-row grid.
                if (hoursList.Count == 1
                    && hoursList[0].HoursItem.Equals(AppStringResources.open_24_hours))
                {
                    AllDayHoursLabel.IsVisible = true;
                    HoursGrid.IsVisible = false;
                }
                else
                {
                    AllDayHoursLabel.IsVisible = false;
                    HoursGrid.IsVisible = true;

                    var counter = 0;

                    // Entries fill rows from 0 in list order, with the day in column 0 and the
                    // hours in column 1.
                    foreach (var hoursEntry in hoursList)
                    {
                        var dayLabel = new Label
                                       {
                                           Text = hoursEntry?.DayItem,
                                           Style = new LabelStyles()["PrimaryTextBlack"] as Style,
                                           HorizontalOptions = LayoutOptions.StartAndExpand
                                       };
                        hoursGrid.Children.Add(dayLabel, 0, counter);

                        var hoursLabel = new Label
                                         {
                                             Text = hoursEntry?.HoursItem,
                                             Style = new LabelStyles()["PrimaryTextBlack"] as Style
                                         };
                        hoursGrid.Children.Add(hoursLabel, 1, counter);
                        counter++;
                    }
                }
            }
            else
            {
                StoreHoursSection.IsVisible = false;
            }

            AutomationProperties.SetIsInAccessibleTree(phoneNumberImage, true);
            AutomationProperties.SetName(phoneNumberImage, AppStringResources.phoneNumber_accessibility);

            // On Android the phone label gets a name without its text; on other platforms it is
            // added to the accessibility tree with a name built from the text it holds at
            // construction time.
            if (Device.RuntimePlatform == Device.Android)
            {
                AutomationProperties.SetName(PhoneNumber, LocatorDetailsViewModelUtility.PhoneNumberAutomationPropertiesNoText());
            }
            else
            {
                AutomationProperties.SetIsInAccessibleTree(PhoneNumber, true);
                AutomationProperties.SetName(PhoneNumber, LocatorDetailsViewModelUtility.PhoneNumberAutomationProperties(PhoneNumber.Text));
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ReportAnalytics("onScreenView", "4.5", null);
            // This runs on every appearance, so the input mode is set again whenever the page
            // returns to view.
            if (Device.RuntimePlatform == Device.Android)
            {
                var service = ServiceContainer.Resolve<ISoftInputService>(false);
                // for layout when keyboard is appearing
                service.SetSoftInputMode(3);
            }
        }
    }
}
