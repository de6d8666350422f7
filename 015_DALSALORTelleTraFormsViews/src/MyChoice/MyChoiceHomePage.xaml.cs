/*
 * Builds a XAML page whose view model is assembled from six services resolved through
 * ServiceContainer and unsubscribes that view model from its messaging centers when the page is
 * popped or removed.
 */
using DALSALOR.TelleTra.Forms.Common.Controls;
using DALSALOR.TelleTra.Forms.Common.ExtensionMethods;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice;
using DALSALOR.TelleTra.PCL.Services.DataModels.Responses;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Manager;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing;
using ZXing.Net.Mobile.Forms;
using Button = Xamarin.Forms.Button;
using Label = Xamarin.Forms.Label;
using Page = Xamarin.Forms.Page;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyChoiceHomePage : BaseView
    {
        /// <summary>
        /// Typed reference to the same instance assigned to the base ViewModel property, so
        /// page-specific members like UnSubscribeMessagingCenters can be called without a cast.
        /// </summary>
        private MyChoiceHomePageViewModel viewModel;
        
        public MyChoiceHomePage() 
            : base("2.3.1", false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The base ViewModel property and this field receive one shared instance, created
            // after InitializeComponent has built the XAML elements.
            ViewModel = viewModel = new MyChoiceHomePageViewModel(ServiceContainer.Resolve<IMyChoiceHomePageService>(false),
                        ServiceContainer.Resolve<IEnrollmentService>(false),
                        ServiceContainer.Resolve<PCL.Services.Definitions.IDeviceInfoService>(false),
                        ServiceContainer.Resolve<PCL.Utilities.HttpConnections.MyChoice.IMyChoiceComponentService>(false),
                        ServiceContainer.Resolve<PCL.Services.Definitions.Enrollment.IPackageMatchingService>(false),
                        ServiceContainer.Resolve<PCL.Utilities.HttpConnections.MyChoice.IGeoAvailabilityService>(false));
        }
        
        protected override void OnPoppedOrRemoved()
        {
            // Runs on the same event named in the dispose options passed to the base constructor.
            viewModel.UnSubscribeMessagingCenters();
        }
    }
}
