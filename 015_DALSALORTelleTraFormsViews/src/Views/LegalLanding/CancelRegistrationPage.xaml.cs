/*
 * Builds the page's view model from a cancel-registration service resolved through the service
 * container, then binds the page to it.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels.LegalLanding;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Login;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Views.LegalLanding
{
    public partial class CancelRegistrationPage : BaseView
    {
        /// <summary>
        /// Holds the same instance that becomes the page's BindingContext.
        /// </summary>
        public CancelRegistrationViewModel viewModel;

        public CancelRegistrationPage() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {

            InitializeComponent();
            viewModel = new CancelRegistrationViewModel(ServiceContainer.Resolve<ICancelRegistrationService>(false));
            // Set after InitializeComponent so the XAML-declared bindings resolve against this
            // view model.
            BindingContext = viewModel;
        }
    }
}
