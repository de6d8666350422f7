/*
 * Backs the modal address-validation screen. InitAsync reads the entered address, the suggestion
 * list and the line-1-required flag from a navigation dictionary. It builds up to three suggestion
 * rows, then the entered-address row, then the edit row, and publishes their texts for a picker.
 * The OK toolbar command closes the modal and hands back the case of the row at SelectedIndex
 * under "SELECTED_ADDRESS". SelectedIndex indexes into Items, so InitAsync has to run before the
 * command is used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.AddressValidation
{
    public class AddressValidationViewModel : BaseViewModel
    {
        #region Private Variables

        private bool _isEnteredaddressRequired = false;
        /// <summary>
        /// Maps each row's display text to itself; rows with identical text collapse to one entry,
        /// so this can hold fewer entries than Items.
        /// </summary>
        private Dictionary<string, string> textItems;
        private int _selectedIndex;
        private bool hasAddresses;

        # endregion

        #region Public Properties

        public List<AddressValidationItemViewModel> Items { get; private set; }
        public Dictionary<string, string> TextItems
        {
            get
            {
                return textItems;
            }
            set
            {
                textItems = value;
                OnPropertyChanged(nameof(TextItems));
            }
        }

        public AddressValidationItemViewModel SelectedItem
        {
            get
            {
                // Before InitAsync, Items is null and the lifted comparison is false, so the
                // getter returns null; out-of-range indexes also give null.
                if (SelectedIndex >= 0 && SelectedIndex < Items?.Count())
                {
                    return Items.ElementAtOrDefault(SelectedIndex);
                }
                return default(AddressValidationItemViewModel);
            }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                _selectedIndex = value;
                OnPropertyChanged("SelectedIndex");
            }
        }
        /// <summary>
        /// Read-only; its value comes only from InitAsync.
        /// </summary>
        public bool IsEnteredAddressRequired
        {
            get { return _isEnteredaddressRequired; }
        }
        public MCEProfileAddressType CurrentAddress { get; private set; }

        public string CurrentAddressTextLine1
        {
            get
            {
                if (_isEnteredaddressRequired)
                {
                    return CurrentAddress?.AddressLine1;
                }
                return default(string);
            }
        }
        public string CurrentAddressTextLine2
        {
            get
            {
                if (_isEnteredaddressRequired)
                {
                    if (CurrentAddress != null && !string.IsNullOrEmpty(CurrentAddress.City) && !string.IsNullOrEmpty(CurrentAddress.StateProvince) && !string.IsNullOrEmpty(CurrentAddress.PostalCode))
                    {
                        return string.Format("{0}, {1} {2}", CurrentAddress?.City, CurrentAddress?.StateProvince, CurrentAddress?.PostalCode);
                    }
                    return default(string);
                }
                return default(string);
            }
        }
        public bool HasAddresses
        {
            get { return hasAddresses; }
            set
            {
                hasAddresses = value;
                OnPropertyChanged(nameof(HasAddresses));
            }
        }

        public ICommand OkToolBarItemCommand { get; set; }
        #endregion
        #region Public Methods

        public AddressValidationViewModel()
        {
            // The toolbar command only closes the modal with the current selection; it performs no
            // validation of its own.
            OkToolBarItemCommand = new Command(async () =>
            {
                await DismissModalCommandAsync();
            });
        }

        public override async Task InitAsync(object navigationData = null)
        {
            // If the navigation data is not a string-keyed dictionary, nothing is initialized and
            // Items stays null; missing keys throw KeyNotFoundException and a non-bool flag throws
            // on the cast.
            if (navigationData is Dictionary<string, object> navigationObjects) {
                _isEnteredaddressRequired = (bool)navigationObjects["IS_ADDRESSLINE1_REQUIRED"];
                CurrentAddress = navigationObjects["CURRENT_ADDRESS"] as MCEProfileAddressType;
                var addressList = (navigationObjects["ADDRESS_LIST"] as IEnumerable<MCEProfileAddressType>).Where(x => string.IsNullOrWhiteSpace(x.AddressLine1));
                var items = new List<AddressValidationItemViewModel>();
                // At most three suggestions are kept, in the order they arrived.
                items.AddRange(addressList.Select(AddressValidationItemViewModel.CreateNewAddressItem).Take(3));
                AddressValidationItemViewModel newItem = AddressValidationItemViewModel.CreateCurrentAddressItem(CurrentAddress);
                // Set before the loop below reads Text, because the entered row's text depends on
                // it.
                newItem.IsAdressline1Required = _isEnteredaddressRequired;
                items.Add(newItem);
                items.Add(AddressValidationItemViewModel.CreateEditAddressItem());
                Items = items;

                // Index 0 is the first suggestion if there is one, otherwise the entered-address
                // row.
                SelectedIndex = 0;
                //Since the last item in the list is the button "Edit Address", the comparison must be against 2.
                HasAddresses = Items.Count > 2;

                var collection = new Dictionary<string, string>();
                // Reads Text once per row, so each row's text is fixed at this point even though
                // Text is recomputed on each read.
                foreach (AddressValidationItemViewModel item in Items)
                {
                    if (!collection.ContainsKey(item?.Text))
                    { 
                        collection.Add(item?.Text, item?.Text);
                    }
                }
                TextItems = collection;
            }
            await base.InitAsync();
        }
        private async Task DismissModalCommandAsync()
        {
            // Returns the wrapped case, not the row view model, so the receiver branches on it
            // with Match.
            Dictionary<string, object> resultDictionary = new Dictionary<string, object>()
            {
                { "SELECTED_ADDRESS", SelectedItem.AddressValidation }
            };

            // The dictionary goes back to the page that opened this modal as its result.
            await App.NavigationService.PopModalAsync(resultDictionary);
        }
        #endregion
    }
}
