/*
 * Builds a two-column hours table from the view model's hours text and sets accessibility details
 * on the phone image and phone control. The constructor loads the XAML, creates the view model,
 * registers the page as its startup handler and then sets the accessibility values. OnStartup
 * fills the grid, so HoursText must be set before it runs.
 */
using System;
using System.Text.RegularExpressions;
using FFImageLoading;
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Views.DCO;
using DALSALOR.TelleTra.Forms.Views.Styles;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationPickupDetailPage : BaseView
    {
        public LocationPickupDetailPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            ViewModel = new LocationPickupDetailViewModel();
            ViewModel.OnPageStartupEvent = this;
            AddAutomationIds();
        }

        public override void OnStartup(object data = null)
        {
            CreateHoursGrid();
        }

        private void CreateHoursGrid()
        {
            var hoursGrid = HoursGrid;

            if (((LocationPickupDetailViewModel)ViewModel).HoursText != null)
            {
                // Each "&&"-separated piece is one cell, and labels and times alternate: "Mon-Fri
                // && 9-17 && Sat && 10-14" gives four trimmed cells.
                var hours = Regex.Split(((LocationPickupDetailViewModel)ViewModel).HoursText, "&&");
                int row = 0;
                // A null HoursText leaves the grid empty, with no rows added.
                for (int column = 0; hours.Length > column; column++)
                {
                    var hoursText = new Label
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Style = new LabelStyles()["PrimaryTextBlack"] as Style,
                        Text = hours[column].Trim()
                    };

                    // Even indexes go left-aligned into column 0 and odd ones right-aligned into
                    // column 1. Only odd indexes advance the row, so index 2 lands at column 0,
                    // row 1. With an odd count, the last piece sits alone in column 0.
                    if (column == 0 || column % 2 == 0)
                    {
                        hoursText.HorizontalTextAlignment = TextAlignment.Start;
                        hoursGrid.Children.Add(hoursText, 0, row);
                    }
                    else
                    {
                        hoursText.HorizontalTextAlignment = TextAlignment.End;
                        hoursGrid.Children.Add(hoursText, 1, row);
                        row++;
                    }
                }
            }
        }

        public void AddAutomationIds()
        {
            Phone_image.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            Phone_image.SetValue(AutomationProperties.NameProperty, AppStringResources.phoneNumber_accessibility);
            // Android gets the combined phone text as an AutomationId, while other platforms get
            // it as the accessible name. Phone.Text is read when this runs.
            if (Device.RuntimePlatform == Device.Android)
                Phone.AutomationId = Phone.Text + AppStringResources.phoneNumber_accessibility + AppStringResources.accessibility_button;
            else
            {
                Phone.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
                Phone.SetValue(AutomationProperties.NameProperty, Phone.Text + AppStringResources.phoneNumber_accessibility + AppStringResources.accessibility_button);
                
            }
        }
    }
}
