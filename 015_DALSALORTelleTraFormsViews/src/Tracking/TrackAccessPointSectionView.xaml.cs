/*
 * Builds the tracking access-point section from its compiled XAML, then gives five named controls
 * fixed automation IDs so UI tests can locate them. The wallet button's click handler passes the
 * click to the bound tracking-details view model, which saves to the wallet asynchronously.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using MVU = DALSALOR.TelleTra.PCL.Utilities;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrackAccessPointSectionView : StackLayout
    {
        public TrackAccessPointSectionView()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the named control fields are only
            // assigned once the XAML has loaded.
            AddAutomationIds();
        }

        private async void WalletButtonClicked(object sender, EventArgs args)
        {
            // When no binding context has been set, the save is skipped.
            if (BindingContext != null)
                await (BindingContext as DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking.TrackingDetailsViewModel)?.SaveToWalletAsync();
        }
        void AddAutomationIds()
        {
            pickupLocationBTN.AutomationId = "pickupLocationBTN";
            // This ID differs from its field name, so tests find pickupLine as pickup_package_by.
            pickupLine.AutomationId = "pickup_package_by";
            lockerLineInstruct.AutomationId = "lockerLineInstruct";
            feedback_on_location.AutomationId = "feedbackOnLocation";
            Get_directions.AutomationId = "Get_directions";
        }
    }
}
