/*
 * Specializes the shared address book page so that it is backed by a view model over phone
 * contacts. The constructor adds nothing else: it lets the base page build first, then gives it a
 * PhoneContactsAddressViewModel fed by the tracking details service from the service container.
 */
using DALSALOR.TelleTra.Forms.Common.AlertService;
using DALSALOR.TelleTra.Forms.Common.Util;
using DALSALOR.TelleTra.Forms.Common.Util.Controls;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services;
using DALSALOR.TelleTra.PCL.Services.Definitions.Content;
using DALSALOR.TelleTra.PCL.Services.Definitions.Localization;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.Analytics;
using DALSALOR.TelleTra.PCL.Utilities.Analytics.Models;
using DALSALOR.TelleTra.PCL.Utilities.App.States;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress.AddressBook
{
    public class ContactAddressBookPage : AddressBookPage
    {
        public ContactAddressBookPage() : base()
        {
            // This runs after the base constructor returns, so any base setup happens before this
            // view model is set on the page.
            ViewModel = new PhoneContactsAddressViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(false));
        }
    }
}
