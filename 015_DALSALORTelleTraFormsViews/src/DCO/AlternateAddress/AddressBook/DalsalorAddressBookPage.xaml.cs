/*
 * Specializes the shared address book page so that it is backed by a DalsalorAddressBookViewModel.
 * The constructor adds nothing else: it lets the base page build first, then hands the view model
 * the tracking details service resolved from the service container.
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
    public class DalsalorAddressBookPage : AddressBookPage
    {
        public DalsalorAddressBookPage() : base()
        {
            // This is set after the base constructor has run. It gets the same service, resolved
            // the same way, as the contact page, so the two pages differ only in their view model
            // type.
            ViewModel = new DalsalorAddressBookViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(false));
        }
    }
}
