/*
 * Builds the filter form entirely in code as a scrolling stack of switches and pickers. Every row
 * binds by property name to LocationFiltersViewModel, and the view model is created last with the
 * input and the callback.
 */
using System;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Locator;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    /// <summary>
    /// The locator's filter page (screen 11.x), opened from the locations summary: the location
    /// types, opening and drop-off times, services and sort order of LocationFiltersViewModel,
    /// which hands the chosen filters back to the summary through filterSelected and closes the page.
    /// </summary>
    public class LocationsFilterPage : BaseView
    {
        /// <summary>
        /// Rows are added in order and appear on screen in that order. Using nameof for each path
        /// keeps the bindings in step with the view model's member names.
        /// </summary>
        public LocationsFilterPage(GlobalLocatorInput input, Action<GlobalLocatorInput> filterSelected)
            : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            var filters = new StackLayout { Padding = new Thickness(16), Spacing = 8 };

            // Each location-type switch is hidden while its matching Show flag is false, so the
            // view model decides which types can be offered.
            AddSwitch(filters, "MobileBarcodeScanner", nameof(LocationFiltersViewModel.MobileBarcodeScanner), nameof(LocationFiltersViewModel.ShowAcceptsMobileBarcodes));
            AddSwitch(filters, "StaffedLocation", nameof(LocationFiltersViewModel.StaffedLocation), nameof(LocationFiltersViewModel.ShowStaffedLocation));
            AddSwitch(filters, "DalsalorStore", nameof(LocationFiltersViewModel.DalsalorStore), nameof(LocationFiltersViewModel.ShowDalsalorStore));
            AddSwitch(filters, "DalsalorCustomerCenter", nameof(LocationFiltersViewModel.DalsalorCustomerCenter), nameof(LocationFiltersViewModel.ShowDalsalorCustomerCenter));
            AddSwitch(filters, "DalsalorDropBox", nameof(LocationFiltersViewModel.DalsalorDropBox), nameof(LocationFiltersViewModel.ShowDalsalorDropBox));
            AddSwitch(filters, "DalsalorAccessPoint", nameof(LocationFiltersViewModel.DalsalorAccessPoint), nameof(LocationFiltersViewModel.ShowDalsalorAccessPoint));
            AddSwitch(filters, "DalsalorAccessPointLocker", nameof(LocationFiltersViewModel.DalsalorAccessPointLocker), nameof(LocationFiltersViewModel.ShowDalsalorAccessPointLocker));

            // The UseOpenTime switch shows under ShowLocationFilters. The three pickers after it
            // bind their visibility to UseOpenTime itself, so turning the switch off hides them.
            AddSwitch(filters, "UseOpenTime", nameof(LocationFiltersViewModel.UseOpenTime), nameof(LocationFiltersViewModel.ShowLocationFilters));
            AddPicker(filters, "DayOfWeek", nameof(LocationFiltersViewModel.WeekdayList), nameof(LocationFiltersViewModel.DayOfWeek), nameof(LocationFiltersViewModel.UseOpenTime));
            // OpenTime and CloseTime both draw their choices from the same TimeList.
            AddPicker(filters, "OpenTime", nameof(LocationFiltersViewModel.TimeList), nameof(LocationFiltersViewModel.OpenTime), nameof(LocationFiltersViewModel.UseOpenTime));
            AddPicker(filters, "CloseTime", nameof(LocationFiltersViewModel.TimeList), nameof(LocationFiltersViewModel.CloseTime), nameof(LocationFiltersViewModel.UseOpenTime));
            // This follows the same pattern as UseOpenTime: the deadline switch shows or hides the
            // end-time and service-type pickers below it.
            AddSwitch(filters, "UseDropOffDeadline", nameof(LocationFiltersViewModel.UseDropOffDeadline), nameof(LocationFiltersViewModel.ShowLocationFilters));
            AddPicker(filters, "DropOffEndTime", nameof(LocationFiltersViewModel.TimeList), nameof(LocationFiltersViewModel.DropOffEndTime), nameof(LocationFiltersViewModel.UseDropOffDeadline));
            AddPicker(filters, "DropOffServiceType", nameof(LocationFiltersViewModel.FilterType), nameof(LocationFiltersViewModel.DropOffServiceType), nameof(LocationFiltersViewModel.UseDropOffDeadline));

            // Each service switch is gated by its own Show flag.
            AddSwitch(filters, "OfficeSupplies", nameof(LocationFiltersViewModel.OfficeSupplies), nameof(LocationFiltersViewModel.ShowOfficeSupplies));
            AddSwitch(filters, "PayByDALSALORAccount", nameof(LocationFiltersViewModel.PayByDALSALORAccount), nameof(LocationFiltersViewModel.ShowPayByDALSALORAccount));
            AddSwitch(filters, "PackageSupplies", nameof(LocationFiltersViewModel.PackageSupplies), nameof(LocationFiltersViewModel.ShowPackageSupplies));
            AddSwitch(filters, "DalsalorReturns", nameof(LocationFiltersViewModel.DalsalorReturns), nameof(LocationFiltersViewModel.ShowDalsalorReturns));
            AddSwitch(filters, "MailBoxRentals", nameof(LocationFiltersViewModel.MailBoxRentals), nameof(LocationFiltersViewModel.ShowMailBoxRentals));
            AddSwitch(filters, "NotaryService", nameof(LocationFiltersViewModel.NotaryService), nameof(LocationFiltersViewModel.ShowNotaryService));
            AddSwitch(filters, "CopyAndFax", nameof(LocationFiltersViewModel.CopyAndFax), nameof(LocationFiltersViewModel.ShowCopyAndFax));

            // ShowSortBy, which is set true in the initializer below, keeps this picker visible.
            AddPicker(filters, "SortByLocation", nameof(LocationFiltersViewModel.SortByOptions), nameof(LocationFiltersViewModel.SortByLocation), nameof(LocationFiltersViewModel.ShowSortBy));

            // Apply and reset do nothing themselves; all the work is in the two bound commands.
            // Their AutomationIds are fixed strings.
            var apply = new Button { Text = AppStringResources.apply, AutomationId = "ApplyFilters" };
            apply.SetBinding(Button.CommandProperty, nameof(LocationFiltersViewModel.SetFiltersCommand));
            var reset = new Button { Text = AppStringResources.reset, AutomationId = "ResetFilters" };
            reset.SetBinding(Button.CommandProperty, nameof(LocationFiltersViewModel.ResetFiltersCommand));
            filters.Children.Add(apply);
            filters.Children.Add(reset);

            // The long form sits in a ScrollView so rows beyond the screen height can still be
            // reached.
            Content = new ScrollView { Content = filters };

            // The locator service is resolved from ServiceContainer at construction.
            // filterSelected is stored unchanged as FilterSelected.
            ViewModel = new LocationFiltersViewModel(input, ServiceContainer.Resolve<ILocatorService>())
            {
                FilterSelected = filterSelected,
                // Every section of the page is shown open.
                ShowLocationType = true,
                ShowLocationFilters = true,
                ShowOtherServices = true,
                ShowSortBy = true
            };
        }

        /// <summary>
        /// The label shows name as given, which is the raw key rather than a resource string, and
        /// the toggle's AutomationId uses the same name. The two-way binding writes each change
        /// back to the view model.
        /// </summary>
        private static void AddSwitch(StackLayout parent, string name, string valuePath, string visiblePath)
        {
            var row = new StackLayout { Orientation = StackOrientation.Horizontal };
            row.SetBinding(IsVisibleProperty, visiblePath);
            var toggle = new Switch { AutomationId = name };
            toggle.SetBinding(Switch.IsToggledProperty, valuePath, BindingMode.TwoWay);
            row.Children.Add(new Label { Text = name, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalTextAlignment = TextAlignment.Center });
            row.Children.Add(toggle);
            parent.Children.Add(row);
        }

        private static void AddPicker(StackLayout parent, string name, string itemsPath, string selectedPath, string visiblePath)
        {
            // With ItemDisplayBinding set to Description, every item in itemsPath must expose a
            // Description property to display text.
            var picker = new Picker { Title = name, AutomationId = name, ItemDisplayBinding = new Binding("Description") };
            // Visibility is bound on the picker itself, not on a wrapping row.
            picker.SetBinding(IsVisibleProperty, visiblePath);
            picker.SetBinding(Picker.ItemsSourceProperty, itemsPath);
            // The two-way binding sends the user's choice back to selectedPath and shows the view
            // model's current selection.
            picker.SetBinding(Picker.SelectedItemProperty, selectedPath, BindingMode.TwoWay);
            parent.Children.Add(picker);
        }
    }
}
