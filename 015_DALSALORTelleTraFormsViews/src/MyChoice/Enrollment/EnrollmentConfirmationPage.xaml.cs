/*
 * Shows the enrollment confirmation page and binds it to an EnrollmentConfirmationViewModel,
 * either one it creates or one passed in. Both the hardware back button and the toolbar back
 * button call the view model's home-page navigation instead of popping the page. Each appearance
 * reports a screen view. The base class is told to dispose the page and its view model once the
 * page is popped or removed.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Enrollment;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnrollmentConfirmationPage : BaseView
    {
        /// <summary>
        /// Typed reference to the same object assigned to ViewModel, so the back handlers can call
        /// ContinueToHomePageNavigationAsync directly.
        /// </summary>
        EnrollmentConfirmationViewModel vm;

       /// <summary>
       /// Initializes a new instance of the <see cref="T:DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment.EnrollmentConfirmationPage"/> class.
       /// </summary>
        public EnrollmentConfirmationPage()
            : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            vm = new EnrollmentConfirmationViewModel();
            ViewModel = vm;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment.EnrollmentConfirmationPage"/> class.
        /// </summary>
        /// <param name="viewModel">EnrollmentConfirmationViewModel.</param>
        public EnrollmentConfirmationPage(EnrollmentConfirmationViewModel viewModel) : base(disposeOptions: DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // A null viewModel is accepted here and only fails later, when a back handler
            // dereferences vm.
            vm = viewModel;
            ViewModel = vm;
        }

        /// <summary>
        /// Raises the back button pressed event.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // The override must return synchronously, so the async navigation is queued on the
            // main thread. Returning true cancels the default pop.
            Device.BeginInvokeOnMainThread(async () => await vm.ContinueToHomePageNavigationAsync());
            return true;
        }
        public override async Task ToolbarBackButtonClickedAsync()
        {
            // Same destination as the hardware back button, but awaited directly because this
            // override is already async.
            await vm.ContinueToHomePageNavigationAsync();
        }


        /// <summary>
        /// Raises the appearing event.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs after the base appearing logic on every appearance, not only the first.
            ReportAnalytics("onScreenView", "2.1.5");
        }
    }
}
