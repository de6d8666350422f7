/*
 * Builds a Xamarin.Forms page whose view model is created from four services resolved through
 * ServiceContainer, with its disposal options combined as bit flags. OnStartup hides the COD
 * section when the view model has no COD type and no COD amount, and OnAppearing sends a
 * screen-view analytics event.
 */
using System;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress
{
    public partial class LeaveWithNeighborView : BaseView
    {
        /// <summary>
        /// Holds the same instance as ViewModel, typed so the COD labels can be read without a
        /// cast.
        /// </summary>
        LeaveWithNeighborViewModel leaveWithNeighborVM;
        public LeaveWithNeighborView() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();

            AddAutomationIds();

            // The chained assignment gives ViewModel and the typed field one shared instance.
            ViewModel = leaveWithNeighborVM = new LeaveWithNeighborViewModel(
                ServiceContainer.Resolve<ITrackingDetailsService>(),
                ServiceContainer.Resolve<IVoiceOverService>(),
                ServiceContainer.Resolve<IFraudInfoService>(),
                ServiceContainer.Resolve<IMcclService>());
        }

        private void AddAutomationIds() { }

        public override void OnStartup(object data = null)
        {
            // Hidden only when both labels are null or empty; if either has text, the layout keeps
            // its XAML visibility, and nothing here shows it again.
            if (String.IsNullOrEmpty(leaveWithNeighborVM.LabelCODType)
                && String.IsNullOrEmpty(leaveWithNeighborVM.LabelCODAmount))
            {
                this.CODLayout.IsVisible = false;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs after base.OnAppearing on every appearance, so returning to this page reports
            // again.
            ReportAnalytics("onScreenView", "3.6", null);
        }
    }
}
