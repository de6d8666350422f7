/*
 * Builds, in code, the list cell that shows one pickup location, binding each element to
 * properties of the cell's item such as Name, DistanceTextField, Upslocker, LocationInfo and
 * Unavailable. The cell holds two alternative layouts in one container. The Unavailable value,
 * negated through a converter where needed, decides which layout is visible and whether the cell
 * can be selected. Styles and converters are looked up by key through FindResource, which checks
 * the page's resources before the application's.
 */
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO

{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationPickupSummaryPage : BaseView
    {

        /// <summary>
        /// Returns a new cell on each call and caches nothing, so every cell has its own element
        /// tree and its own bindings.
        /// </summary>
        private ViewCell CreateLocationCell()
        {
            var cell = new ViewCell();
            // The cell is enabled only when Unavailable is false, so unavailable rows stay on
            // screen but cannot be selected.
            cell.SetBinding(Cell.IsEnabledProperty, new Binding("Unavailable", converter: GetConverter("BooleanNegationConverter")));

            var container = new StackLayout { Style = GetStyle("ListViewStackLayoutStyle") };

            // Available location
            var availableLayout = new StackLayout { Style = GetStyle("GlobalStackLayoutStyle") };
            // Shown only when Unavailable is false. The unavailable layout below binds the same
            // property without negation, so for a true or false value exactly one of the two is
            // visible.
            availableLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Unavailable", converter: GetConverter("BooleanNegationConverter")));

            // Three auto-height rows and two columns: a star column that takes the remaining width
            // for name, locker text and address, and a fixed 100-unit column on the right for
            // distance and the caret.
            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });

            var nameLabel = new Label { Style = GetStyle("PrimaryTextBoldBlack") };
            // Only a row span of 1 is set and no row, so the label stays in the default row 0,
            // beside the distance label.
            Grid.SetRowSpan(nameLabel, 1);
            Grid.SetColumn(nameLabel, 0);
            nameLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Name", converter: GetConverter("nullOrEmptyConverter")));
            nameLabel.SetBinding(Accessibility.AutomationNameProperty, new Binding("Name"));
            nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            grid.Children.Add(nameLabel);

            var distanceLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                Style = GetStyle("PrimaryTextBoldBlack")
            };
            Grid.SetRow(distanceLabel, 0);
            Grid.SetColumn(distanceLabel, 1);
            distanceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("DistanceTextField", converter: GetConverter("nullOrEmptyConverter")));
            distanceLabel.SetBinding(Accessibility.AutomationNameProperty, new Binding("DistanceTextField"));
            distanceLabel.SetBinding(Label.TextProperty, new Binding("DistanceTextField"));
            grid.Children.Add(distanceLabel);

            var caretImage = new Image
            {
                HeightRequest = 16d,
                WidthRequest = 16d,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                Source = "cellCarot"
            };
            // Row 1 with a span of 2 places the caret across rows 1 and 2 of the right column,
            // centred beside the locker and address lines.
            Grid.SetRow(caretImage, 1);
            Grid.SetRowSpan(caretImage, 2);
            Grid.SetColumn(caretImage, 1);
            grid.Children.Add(caretImage);

            var lockerLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = GetStyle("PrimaryTextBlack"),
                Text = AppStringResources.parcel_locker_caps
            };
            Grid.SetRow(lockerLabel, 1);
            Grid.SetColumn(lockerLabel, 0);
            // The automation name is the resource key string itself, not the localized text the
            // label displays.
            lockerLabel.SetValue(Accessibility.AutomationNameProperty, "parcel_locker_caps");
            // Visibility is bound straight to Upslocker with no converter, so that property's
            // value is used directly as the boolean.
            lockerLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Upslocker"));
            grid.Children.Add(lockerLabel);

            var addressLabel = new Label { Style = GetStyle("PrimaryTextBlack") };
            Grid.SetRow(addressLabel, 2);
            Grid.SetColumn(addressLabel, 0);
            // Visibility and text both come from LocationInfo, but through different converters,
            // so the shown text is produced from that value and is not the raw property.
            addressLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("LocationInfo", converter: GetConverter("nullConverter")));
            addressLabel.SetBinding(Label.TextProperty, new Binding("LocationInfo", converter: GetConverter("AddressFormatterConverter")));
            grid.Children.Add(addressLabel);

            availableLayout.Children.Add(grid);
            container.Children.Add(availableLayout);

            // Unavailable location
            var unavailableLayout = new StackLayout { BackgroundColor = ColorResources.GrayColor };
            // Gray block shown when Unavailable is true. It repeats name, distance, locker and
            // address in stacked layouts instead of the grid, with the reason on top.
            unavailableLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Unavailable"));

            var reasonLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            var reasonLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = GetStyle("PrimaryTextBlack")
            };
            reasonLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("UnavailableReasonDescription", converter: GetConverter("nullOrEmptyConverter")));
            reasonLabel.SetBinding(Label.TextProperty, new Binding("UnavailableReasonDescription"));
            reasonLayout.Children.Add(reasonLabel);
            unavailableLayout.Children.Add(reasonLayout);

            var nameDistanceLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            // No style is set here, unlike the other labels, so this name uses the default label
            // look.
            var unavailableNameLabel = new Label { HorizontalOptions = LayoutOptions.StartAndExpand };
            unavailableNameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
            nameDistanceLayout.Children.Add(unavailableNameLabel);

            var unavailableDistanceLabel = new Label
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                Style = GetStyle("PrimaryTextBoldBlack")
            };
            unavailableDistanceLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("DistanceTextField", converter: GetConverter("nullOrEmptyConverter")));
            unavailableDistanceLabel.SetBinding(Label.TextProperty, new Binding("DistanceTextField"));
            nameDistanceLayout.Children.Add(unavailableDistanceLabel);
            unavailableLayout.Children.Add(nameDistanceLayout);

            var lockerLayout = new StackLayout { Orientation = StackOrientation.Horizontal };
            // Both this row and its label bind visibility to Upslocker, so a false value hides the
            // whole row, including its space.
            lockerLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Upslocker"));
            var unavailableLockerLabel = new Label
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Text = AppStringResources.parcel_locker_caps
            };
            unavailableLockerLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("Upslocker"));
            lockerLayout.Children.Add(unavailableLockerLabel);
            unavailableLayout.Children.Add(lockerLayout);

            var addressLayout = new StackLayout();
            var unavailableAddressLabel = new Label { Style = GetStyle("PrimaryTextBlack") };
            unavailableAddressLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("LocationInfo", converter: GetConverter("nullConverter")));
            unavailableAddressLabel.SetBinding(Label.TextProperty, new Binding("LocationInfo", converter: GetConverter("AddressFormatterConverter")));
            addressLayout.Children.Add(unavailableAddressLabel);
            unavailableLayout.Children.Add(addressLayout);

            container.Children.Add(unavailableLayout);

            // The container holds both layouts, and only the bindings decide which one is
            // displayed.
            cell.View = container;
            return cell;
        }

        /// <summary>
        /// Checks this page's Resources first and then the application's, so a page entry overrides
        /// an application entry with the same key. Returns null when neither dictionary has the key
        /// or Application.Current is null.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// The as cast gives null when the key is missing or holds another type. The binding is
        /// then created with no converter.
        /// </summary>
        private IValueConverter GetConverter(string key) => FindResource(key) as IValueConverter;

        /// <summary>
        /// Same lookup as GetConverter. A missing key or a non-Style entry yields null, leaving the
        /// element with no explicit style.
        /// </summary>
        private Style GetStyle(string key) => FindResource(key) as Style;
    }
}
