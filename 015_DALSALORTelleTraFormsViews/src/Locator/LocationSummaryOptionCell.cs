/*
 * A ViewCell whose labels show a location's consignee name, address line and distance.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    /// <summary>
    /// A row of the tablet locator's list: the location's name, address and distance, read from
    /// the DropLocationType it shows (LocationItems).
    /// </summary>
    public class LocationSummaryOptionCell : ViewCell
    {
        /// <summary>
        /// The callback makes the new value the BindingContext of the cell's View. The labels,
        /// which bind by relative paths, then read from LocationItems instead of the cell's own
        /// context. View is created in the constructor, and the null default fires no callback, so
        /// View already exists whenever this callback runs.
        /// </summary>
        public static readonly BindableProperty LocationItemsProperty = BindableProperty.Create(nameof(LocationItems),
            typeof(object), typeof(LocationSummaryOptionCell), null,
            propertyChanged: (bindable, oldValue, newValue) => ((LocationSummaryOptionCell)bindable).View.BindingContext = newValue);

        public object LocationItems
        {
            get => GetValue(LocationItemsProperty);
            set => SetValue(LocationItemsProperty, value);
        }

        public LocationSummaryOptionCell()
        {
            var name = new Label { FontAttributes = FontAttributes.Bold };
            // The path is relative, so the bound object must expose AddressKeyFormat with
            // ConsigneeName and AddressLine.
            name.SetBinding(Label.TextProperty, "AddressKeyFormat.ConsigneeName");
            var address = new Label();
            address.SetBinding(Label.TextProperty, "AddressKeyFormat.AddressLine");
            var distance = new Label { HorizontalTextAlignment = TextAlignment.End };
            distance.SetBinding(Label.TextProperty, "DisplayableDistance");

            View = new StackLayout
            {
                Padding = new Thickness(16, 12),
                Children = { name, address, distance }
            };
        }
    }
}
