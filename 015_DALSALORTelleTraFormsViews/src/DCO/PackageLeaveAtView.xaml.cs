/*
 * Code-behind for a XAML page that builds its view model from two services resolved from the
 * service container, then reports a screen-view analytics event whenever the page appears.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PackageLeaveAtView : BaseView
    {
        /// <summary>
        /// The flags tie disposal to the page being popped or removed, and also include the base
        /// view model.
        /// </summary>
        public PackageLeaveAtView() : base	(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            ViewModel = new PackageLeaveAtViewModel (ServiceContainer.Resolve<ITrackingDetailsService>(),ServiceContainer.Resolve <IMcclService>());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();            
            // Runs on every appearance, so returning to this page reports another screen view.
            ReportAnalytics("onScreenView", "2.3.2.1.1");
        }
            
    }
}
