/*
 * Code-behind that loads the page from its XAML and gives it an AlternateAddressPaymentViewModel.
 * The view model is built from the tracking-details, profile, fraud-info and IMcclService services
 * resolved from ServiceContainer.
 */
using DALSALOR.TelleTra.Forms.Views.Common;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO.AlternateAddress
{
    /// <summary>
    /// Review of the new delivery address and its payment; pushed by AlternateAddressMainViewModel
    /// with the address as navigation data.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlternateAddressReviewAndPaymentPage : PaymentsBaseView
    {
        /// <summary>
        /// DisposeOptions.OnPoppedOrRemoved combined with IncludeBaseViewModel ties disposal to the
        /// page leaving the navigation stack, by pop or by removal, and extends it to the base view
        /// model.
        /// </summary>
        public AlternateAddressReviewAndPaymentPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            ViewModel = new AlternateAddressPaymentViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(), ServiceContainer.Resolve<IProfileService>(),
                ServiceContainer.Resolve<IFraudInfoService>(), ServiceContainer.Resolve<IMcclService>());
        }
    }
}
