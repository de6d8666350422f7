/*
 * Extends the base address book view model: after base initialization yields a tracking form, it
 * fetches address book locations through a handler built on that form and populates the contacts
 * from them.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Handlers;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO
{
    public class DalsalorAddressBookViewModel : AddressBookViewModel
    {
        private DCOHandler _dcoHandler;

        public DalsalorAddressBookViewModel(ITrackingDetailsService trackingDetailsService) : base(trackingDetailsService)
        {
            Header = AppStringResources.search_address_book;
        }

        public override async Task InitAsync(object navigationData)
        {
            await base.InitAsync(navigationData);
            // When TrackForm is null, no handler is created and no locations are fetched.
            if (TrackForm != null)
            {
                _dcoHandler = new DCOHandler(TrackForm);
                Contacts = await _dcoHandler.GetAddressBookLocationsRequest();
                // Runs only after Contacts is assigned, so it works on the fetched locations.
                await PopulateContacts();
            }
        }
    }
}
