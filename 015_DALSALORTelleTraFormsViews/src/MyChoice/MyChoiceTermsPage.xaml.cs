/*
 * Builds the compiled-XAML MyChoice terms page, whose view model is either passed in by the caller
 * or created from four services resolved from ServiceContainer.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Definitions.DeliveryChange;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyChoiceTermsPage : BaseView
    {
        /// <summary>
        /// Holds the view model that the caller passes in; only the constructor that takes a view
        /// model assigns it.
        /// </summary>
        public MyChoiceTermsViewModel viewModel;

        #region Constructor
        public MyChoiceTermsPage(MyChoiceTermsViewModel vm)
            : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The chained assignment stores the same instance in both the inherited ViewModel
            // property and this public field.
            this.ViewModel = viewModel = vm;
        }


        public MyChoiceTermsPage()
            : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // This constructor sets only BindingContext, so the viewModel field and ViewModel stay
            // unassigned when the page is built this way.
            BindingContext = new MyChoiceTermsViewModel(ServiceContainer.Resolve<IEnrollmentService>(), ServiceContainer.Resolve<ITrackingDetailsService>(), ServiceContainer.Resolve<IDeliveryChangeService>(),
                ServiceContainer.Resolve<ICacheService>());

        }
        #endregion
    }
}
