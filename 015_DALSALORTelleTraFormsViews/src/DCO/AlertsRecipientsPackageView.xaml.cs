/*
 * Code-behind for a page that builds its view model from five services resolved through
 * ServiceContainer, storing it both in the inherited ViewModel property and in a typed field; a
 * helper gives three named controls automation IDs.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common;
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DCO;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.Forms.Views.Common.UserControls;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    public partial class AlertsRecipientsPackageView : BaseView
    {
        AlertsRecipientsPackageViewModel viewModel;

        public AlertsRecipientsPackageView() : base(false, DisposeOptions.IncludeBaseViewModel | DisposeOptions.OnPoppedOrRemoved)
        {
            // Must run before any named XAML control is touched, since fields such as
            // AddEmailFieldBtn stay null until it loads the markup.
            InitializeComponent();

            // The chained assignment puts one instance in both places, so the typed field reaches
            // view-model members without casting ViewModel.
            ViewModel = viewModel = new AlertsRecipientsPackageViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(),
                ServiceContainer.Resolve<PCL.Services.Definitions.IVoiceOverService>(),
                ServiceContainer.Resolve<IDCOAlertService>(),
                ServiceContainer.Resolve<IDCOService>(),
                ServiceContainer.Resolve<IMcclService>());
        }

        /// <summary>
        /// Each ID equals the control's field name; calling this before InitializeComponent would
        /// throw on null controls.
        /// </summary>
        private void SetupAutomationIDs()
        {
            AddEmailFieldBtn.AutomationId = "AddEmailFieldBtn";
            smsRecipientPicker.AutomationId = "smsRecipientPicker";
            OnSaveBtn.AutomationId = "OnSaveBtn";
        }
    }
}
