/*
 * Rebuilds a stack of EditFieldExt editors, one for each non-null user-entry field of the bound
 * address, every time Source or CanSwitchCountry changes. Each editor gets its field as
 * DataSource. Only the editor whose field is the address's country field can be disabled.
 */
using System.Linq;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Common.UserControls
{
    /// <summary>
    /// Entry of an address: one field for each of the address's user-entry fields (the ones its
    /// country uses). With CanSwitchCountry false the country cannot be changed.
    /// </summary>
    public class AddressView : ContentView
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source),
            typeof(AddressType), typeof(AddressView), null,
            propertyChanged: (bindable, oldValue, newValue) => ((AddressView)bindable).Build());

        public static readonly BindableProperty CanSwitchCountryProperty = BindableProperty.Create(nameof(CanSwitchCountry),
            typeof(bool), typeof(AddressView), true,
            propertyChanged: (bindable, oldValue, newValue) => ((AddressView)bindable).Build());

        private readonly StackLayout _fields = new StackLayout();

        public AddressType Source
        {
            get => (AddressType)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public bool CanSwitchCountry
        {
            get => (bool)GetValue(CanSwitchCountryProperty);
            set => SetValue(CanSwitchCountryProperty, value);
        }

        public AddressView()
        {
            Content = _fields;
        }

        private void Build()
        {
            // Clearing comes first, so each rebuild replaces the previous editors rather than
            // adding to them.
            _fields.Children.Clear();
            var address = Source;
            // A null address or a null field list leaves the stack empty.
            if (address?.UserEntryFields == null)
            {
                return;
            }

            foreach (var field in address.UserEntryFields.Where(f => f != null))
            {
                _fields.Children.Add(new EditFieldExt
                {
                    DataSource = field,
                    Enabled = CanSwitchCountry || !ReferenceEquals(field, address.CountryFieldData)
                });
            }
        }
    }
}
