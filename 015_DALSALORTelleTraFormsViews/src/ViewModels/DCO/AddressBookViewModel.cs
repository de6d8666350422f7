/*
 * Backs an address book screen. Navigation data supplies a callback for returning the chosen
 * contact and, optionally, a tracking request whose tracking number makes InitAsync load tracking
 * details. PopulateContacts turns Contacts into one collection that is both the search cache and
 * the displayed Entries. Every later change to UserInputAddressEntry filters that cache into a
 * fresh Entries collection. Picking an item through AddressSelectedCommand hands it to the
 * callback, so InitAsync must have stored the callback before any selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DALSALOR.TelleTra.Forms.Common.Utils.DC;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Exceptions;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.OfflineExtractor;

using Xamarin.Forms;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class AddressBookViewModel : BaseViewModel
    {
        /// <summary>
        /// Full contact list, set only by PopulateContacts. Until then it stays null and searches
        /// do nothing. SearchForAddress reads it but never adds to it.
        /// </summary>
        private ObservableCollection<AddressBookType> _contactsCache;
        private TrackingDetailsForm _trackForm;
        private readonly ITrackingDetailsService _trackingDetailsService;
        private TrackRequestInfo _trackRequestInfo;
        private List<AddressBookType> _contacts;
        /// <summary>
        /// Callback taken from the navigation data under CONTACT_DATA_KEY. It stays null if that
        /// key is absent.
        /// </summary>
        private IReturnContactData _addressReturnPath;

        public AddressBookType AddressInfo { get; set; }

        public IValidationFieldData SearchAddressField { get; private set; }

        public IReturnContactData AddressReturnPath => _addressReturnPath;

        public TrackingDetailsForm TrackForm => _trackForm;

        /// <summary>
        /// Changing the text runs a search at once, and assigning the same value does nothing. No
        /// property-change event is raised for this property itself.
        /// </summary>
        public string UserInputAddressEntry
        {
            get => addressEntry;
            set
            {
                if (value != addressEntry)
                {
                    addressEntry = value;
                    SearchForAddress();
                }
            }
        }

        public AddressBookType SelectedItem
        {
            get => selectedItemField;
            set
            {
                selectedItemField = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }

        public string TrackingNumber
        {
            get => trackingNumberField;
            set
            {
                trackingNumberField = value;
                OnPropertyChanged(nameof(TrackingNumber));
            }
        }

        public ObservableCollection<AddressBookType> Entries
        {
            get => _entries;
            set
            {
                _entries = value;
                OnPropertyChanged(nameof(Entries));
            }
        }

        /// <summary>
        /// SelectedEntry, HasSearchResults and Header raise change events only when the value
        /// differs. The other setters raise one on every assignment, even of the same value.
        /// </summary>
        public AddressBookType SelectedEntry
        {
            get => _selectedEntry;
            set
            {
                if (value != _selectedEntry)
                {
                    _selectedEntry = value;
                    OnPropertyChanged(nameof(SelectedEntry));
                }
            }
        }

        public bool HasSearchResults
        {
            get => _hasSearchResults;
            private set
            {
                if (value != _hasSearchResults)
                {
                    _hasSearchResults = value;
                    OnPropertyChanged(nameof(HasSearchResults));
                }
            }
        }

        public string Header
        {
            get => header;
            set
            {
                if (value != header)
                {
                    header = value;
                    OnPropertyChanged(nameof(Header));
                }
            }
        }

        public string Name
        {
            get => name;
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }

        public LocationInfo ConvertedAddress
        {
            get => locationInfo;
            set
            {
                locationInfo = value;
                OnPropertyChanged(nameof(ConvertedAddress));
            }
        }

        public AddressType PhysicalAddress
        {
            get => physicalAddress;
            set
            {
                physicalAddress = value;
                OnPropertyChanged(nameof(PhysicalAddress));
            }
        }

        public List<AddressBookType> Contacts
        {
            get => _contacts;
            set
            {
                _contacts = value;
                OnPropertyChanged(nameof(Contacts));
            }
        }

        /// <summary>
        /// A new Command is built on each read. Its parameter is cast to AddressBookType in
        /// HandleAddressSelection, so a parameter of another type throws InvalidCastException.
        /// </summary>
        public ICommand AddressSelectedCommand
        {
            get
            {
                return new Command(
                    (address) => { HandleAddressSelection(address); },
                    canExecute: CanExecute);
            }
        }

        private string addressEntry;
        private AddressBookType selectedItemField;
        private string trackingNumberField;
        private ObservableCollection<AddressBookType> _entries;
        private AddressBookType _selectedEntry;
        private bool _hasSearchResults;
        private string header;
        private string name;
        private LocationInfo locationInfo;
        private AddressType physicalAddress;

        /// <summary>
        /// This constructor is for resolving the service through DI
        /// </summary>
        public AddressBookViewModel(ITrackingDetailsService trackingDetailsService)
        {
            _trackingDetailsService = trackingDetailsService;
        }

        private void HandleAddressSelection(object selectedAddress)
        {
            _addressReturnPath.ReturnContactData((AddressBookType)selectedAddress);
        }

        /// <summary>
        /// Navigation data is read first because the tracking number comes from it. With no request
        /// info or a null tracking number, no form is fetched.
        /// </summary>
        public override async Task InitAsync(object navigationData)
        {
            AssignNavigationData(navigationData);

            if (_trackRequestInfo?.TrackingNumber != null)
            {
                _trackForm = await GetTrackingDetailsForm();
            }
        }

        private void AssignNavigationData(object navigationData)
        {
            // Direct cast: a null argument passes through and is skipped, but a non-null object
            // that is not a Dictionary<string, object> throws InvalidCastException. Values under
            // either key are cast the same way, and a missing key leaves its field unchanged.
            var data = (Dictionary<string, object>)navigationData;
            if (data != null)
            {
                if (data.ContainsKey("CONTACT_DATA_KEY"))
                {
                    _addressReturnPath = (IReturnContactData)data["CONTACT_DATA_KEY"];
                }
                if (data.ContainsKey("TRACKING_REQUEST_INFO_KEY"))
                {
                    _trackRequestInfo = (TrackRequestInfo)data["TRACKING_REQUEST_INFO_KEY"];
                }
            }
        }

        private async Task<TrackingDetailsForm> GetTrackingDetailsForm()
        {
            TrackResponseExt returnedData;
            // The app-wide MyChoice flag picks which service call fetches the details. Both calls
            // use the same tracking number and the selected locale.
            if (AppValues.HasMyChoice)
            {
                returnedData = await _trackingDetailsService.GetFullTrackingDetailsWithMyChoiceAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);
            }
            else
            {
                returnedData = await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(_trackRequestInfo.TrackingNumber, AppValues.SelectedLocale);
            }
            // A null response, or one flagged with an error, yields null instead of a form.
            if (returnedData != null && !returnedData.HasError)
            {
                return returnedData.TrackResponse.ToTrackingResult(true, false);
            }
            return null;
        }

        private void SearchForAddress()
        {
            // Before PopulateContacts fills the cache, and whenever the cache is empty, Entries is
            // left as it is.
            if (_contactsCache != null)
            {
                if (_contactsCache.Count() == 0)
                {
                    return;
                }
                //// Clear out the list before doing any filtering to list
                Entries = new ObservableCollection<AddressBookType>();

                // Entries was replaced just above, so matches go into a new collection and the
                // cache it may have shared is not changed. For example, input matching two of five
                // cached contacts leaves Entries holding those two and sets HasSearchResults to
                // true.
                foreach (var address in _contactsCache)
                {
                    if (AddressBookUtils.IsUserInputtedAddressInList(address, UserInputAddressEntry))
                    {
                        Entries.Add(address);
                    }
                }

                // HasSearchResults is set false on every run with no matches, even when blank
                // input restores the full cache. With non-blank input, Entries stays the empty
                // collection.
                if (Entries?.Count() == 0)
                {
                    if (string.IsNullOrWhiteSpace(UserInputAddressEntry))
                    {
                        Entries = _contactsCache;
                    }

                    HasSearchResults = false;
                }
                else
                {
                    HasSearchResults = true;
                }
            }
        }

        protected async Task PopulateContacts()
        {
            // Null or empty Contacts only shows an alert and leaves Entries, the cache and
            // HasSearchResults unchanged.
            if (Contacts?.Count > 0)
            {
                HasSearchResults = true;
                // Entries and the cache point to the same converted collection. SearchForAddress
                // keeps them apart by giving Entries a new collection before adding matches.
                Entries = _contactsCache = AddressBookUtils.ConvertToObservableAddressBookList(Contacts);
            }
            else
            {
                await DialogService.DisplayAlertAsync(string.Empty, AppStringResources.no_address_found, AppStringResources.ok);
            }
        }
    }
}
