/*
 * Builds the tablet location detail page from a LocatorDetailViewModel. The constructor binds the
 * view model, then fills two grids in code: one with drop-off deadline rows and one with day and
 * hours pairs. It hides each section when there is nothing to show in it. It also gives the phone
 * number an accessibility name, which is set differently on Android. On appearing, the page
 * reports a screen view and, on Android, switches the soft input mode to pan.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.Forms.Common.Utils.Locator;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Locator;
using DALSALOR.TelleTra.PCL.DomainObjects.Base;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Constants;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Utilities.Utils.Locator;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocatorDetailsPageTablet : BaseView
    {
		public LocatorDetailsPageTablet (LocatorDetailViewModel detailViewModel): base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
			InitializeComponent ();
            // selectedLocation can be null, so the lookups below use null-conditional access, and
            // the hours section is hidden in that case.
            var selectedLocation = detailViewModel.SelectedLocation;
			BindingContext = detailViewModel;
			ViewModel = detailViewModel;

			#region Access Point DropOff Deadlines
			var grid = DropOffDeadlinesGrid;
			List<string> dropOffDeadlines = LocatorUtils.GetDropOffDeadlinesDisplayList(selectedLocation?.LocationAttribute, selectedLocation?.AddressKeyFormat?.
				CountryCode);
			if (dropOffDeadlines != null && dropOffDeadlines.Count > 0)
			{
				// Each list entry fills one row, starting at row 1, so this code never fills
				// row 0.
				int row = 1;
				foreach (string element in dropOffDeadlines)
				{
					// Each entry is split on '|' and each piece gets its own column, so "A|B" puts
					// a label in columns 0 and 1 of the current row.
					string[] columns = element.Split('|');
					for (int i = 0; i < columns.Length; i++)
					{
						grid.Children.Add(new Label
						{
							Text = columns[i],
							Style = new Styles.LabelStyles()["PrimaryTextBlack"] as Style,
							FontSize = 16,
						}, i, row);
					}
					row ++;
				}
			}
			else
				DeadlinesSection.IsVisible = false;
			#endregion

			#region Store Hours Grid
			var store_hours_grid = HoursGrid;
			if (selectedLocation != null && selectedLocation.ShouldShowHours)
			{
				var hoursList = selectedLocation.WorkingHoursList;

				// A list holding just the 24-hour resource string is shown as one label instead of
				// the grid. Any other list fills rows from 0, with the day in column 0 and the
				// hours in column 1.
				if (hoursList != null && hoursList.Count == 1 && hoursList[0].HoursItem.Equals(AppStringResources.open_24_hours))
				{
					AllDayHoursLabel.IsVisible = true;
					HoursGrid.IsVisible = false;
				}
				else
				{
					AllDayHoursLabel.IsVisible = false;
					HoursGrid.IsVisible = true;
					var row = 0;
					// A null list leaves the grid visible but empty.
					if (hoursList != null)
					{
						foreach (var workingHour in hoursList)
						{
							var day_label = new Label()
							{
								Text = workingHour.DayItem,
								Style = new Styles.LabelStyles()["PrimaryTextBlack"] as Style,
								FontSize = 16,
							};
							store_hours_grid.Children.Add(day_label, 0, row);
							var hour_label = new Label()
							{
								Text = workingHour.HoursItem,
								Style = new Styles.LabelStyles()["PrimaryTextBlack"] as Style,
								FontSize = 16,
								HorizontalTextAlignment = TextAlignment.Start
							};
							store_hours_grid.Children.Add(hour_label, 1, row);
							row++;
						}
					}
				}
			}
			else
				StoreHoursSection.IsVisible = false;
			#endregion

			// Outside Android the label joins the accessibility tree and its name is built from
			// the displayed number. On Android the name is built without that text.
			if(Device.RuntimePlatform != Device.Android)
            {
				AutomationProperties.SetIsInAccessibleTree(PhoneNumber, true);
				AutomationProperties.SetName(PhoneNumber, LocatorDetailsViewModelUtility.PhoneNumberAutomationProperties(PhoneNumber.Text));
			}
			else
            {
				AutomationProperties.SetName(PhoneNumber, LocatorDetailsViewModelUtility.PhoneNumberAutomationPropertiesNoText());
			}
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ReportAnalytics("onScreenView", "4.5", null);

			// Returning early here means the soft input mode is changed on Android alone.
			if (Device.RuntimePlatform != Device.Android)
			{
				return;
			}
			var softInputService = ServiceContainer.Resolve<ISoftInputService>(false);
			softInputService.SetSoftInputMode(SoftInputModeType.adjustPan);
		}
	}
}
