using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common.Resources;

using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress.AddressBook
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public abstract partial class AddressBookPage : BaseView
    {
        /// <summary>
        /// Stays null after the parameterless constructor, which makes ContactSelected fall back to
        /// the view model's AddressReturnPath.
        /// </summary>
        private readonly IReturnContactData _returnContactData;

        /// <summary>
        /// Sets no ViewModel and no return target. If ViewModel is still null on selection, the
        /// cast gives null and the contact is returned nowhere.
        /// </summary>
        public AddressBookPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            AccessibilityAdditions();
        }

        public AddressBookPage(IReturnContactData returnContactData, string title) : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            AccessibilityAdditions();
            ViewModel = new AddressBookViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(false));
            _returnContactData = returnContactData;
            headerTitle.Text = title;
        }

        private async System.Threading.Tasks.Task suggestAnAddress(AddressBookType addressBookType)
        {
            // With no physical address there is nothing to suggest from, so the contact is
            // returned as it is.
            if (addressBookType.PhysicalAddress == null)
            {
                return;
            }
            // A lookup happens only when at least one of the three fields is empty; complete
            // addresses skip the geocode call and the dialog.
            if (string.IsNullOrEmpty(addressBookType.PhysicalAddress.AddressLine1) ||
                string.IsNullOrEmpty(addressBookType.PhysicalAddress.City) ||
                string.IsNullOrEmpty(addressBookType.PhysicalAddress.PostalCode))
            {
                var suggestedAddress = await ServiceContainer
                    .Resolve<IGeocodeService>(true)
                    .AddressRequest(addressBookType.PhysicalAddress
                    .AddressStringType());

                // The suggestion may be null; the sheet is still shown, and the check below keeps
                // a null from being applied.
                var formattedSuggestedAddress = suggestedAddress?
                    .ToDisplayString();

                var confirm = await ServiceContainer.Resolve<IDialogProvider>(false)
                    .DisplayActionSheet(AppStringResources.SuggestedAddress,
                        AppStringResources.editAddress,
                        AppStringResources.ok,
                        formattedSuggestedAddress);
                // Comparing with true means a false or null answer leaves the address untouched.
                if (confirm == true && suggestedAddress != null)
                {
                    addressBookType.PhysicalAddress = suggestedAddress;
                    // Keeps the converted address in step with the new physical one; writing
                    // indexes 0 and 1 needs AddressLine to hold at least two entries.
                    addressBookType.ConvertedAddress.AddressLine[0] = suggestedAddress.AddressLine1;
                    addressBookType.ConvertedAddress.AddressLine[1] = suggestedAddress.AddressLine2;
                    addressBookType.ConvertedAddress.City = suggestedAddress.City;
                    addressBookType.ConvertedAddress.StateOrProvince = suggestedAddress.StateProvince;
                    addressBookType.ConvertedAddress.PostalCode = suggestedAddress.PostalCode;
                    addressBookType.ConvertedAddress.CountryCode = suggestedAddress.CountryCode;
                }
            }
        }

        protected async void ContactSelected(object sender, SelectedItemChangedEventArgs selectedContact)
        {
            // Empty selections and items of any other type are ignored.
            if (selectedContact.SelectedItem == null || !(selectedContact.SelectedItem is AddressBookType addressBookType))
            {
                return;
            }

            // If the lookup or dialog throws, the exception is handled and the contact is still
            // returned unchanged.
            if (Device.RuntimePlatform == "Android")
            {
                try
                {
                    await suggestAnAddress(addressBookType);
                }
                catch (Exception e)
                {
                    ExceptionHandler.Handle(e, nameof(ContactSelected));
                }
            } 
            
            if (_returnContactData != null)
            {
                _returnContactData.ReturnContactData(addressBookType);
            }
            else
            {
                ((AddressBookViewModel) ViewModel)?.AddressReturnPath?.ReturnContactData(addressBookType);
            }
            // Pops only when the navigation stack has entries.
            if (App.NavigationService.NavigationStackCount > 0)
            {
                await App.NavigationService.PopAsync();
            }
        }

        private void AccessibilityAdditions()
        {
            SearchAddress.AutomationId = "SearchAddress";
            no_address_found.AutomationId = "no_address_found";
        }
    }
}
