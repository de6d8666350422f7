/*
 * Shows the device's contacts in an address-book screen. The constructor sets the header text.
 * Initialization awaits three steps in order: base initialization, fetching the contacts into
 * Contacts, then PopulateContacts.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.Extensions;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking.TrackingDetailsV4;
using DALSALOR.TelleTra.PCL.Services.Services;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class PhoneContactsAddressViewModel : AddressBookViewModel
    {
        public PhoneContactsAddressViewModel(ITrackingDetailsService trackingDetailsService) : base(trackingDetailsService)
        {
            Header = AppStringResources.SearchfromContacts;
        }

        public override async Task InitAsync(object navigationData)
        {
            await base.InitAsync(navigationData);
            // The fetched list is stored before PopulateContacts is awaited, and only after base
            // initialization has completed.
            Contacts = await ContactsService.GetContacts();
            await PopulateContacts();
        }             
    }
}
