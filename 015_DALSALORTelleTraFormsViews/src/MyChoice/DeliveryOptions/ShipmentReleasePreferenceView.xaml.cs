/*
 * A Xamarin.Forms page whose view model is built from the enrollment and delivery-option
 * preference services taken from ServiceContainer. Each time the page appears, it reports three
 * screen-view analytics events.
 */
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Exceptions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Preferences;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Exceptions;
using DALSALOR.TelleTra.PCL.Services.Models.Notifications.MyChoice;
using DALSALOR.TelleTra.PCL.Services.Models.Preferences;
using DALSALOR.TelleTra.PCL.Services.Models.Print;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities;
namespace DALSALOR.TelleTra.Forms.Views.MyChoice.DeliveryOptions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShipmentReleasePreferenceView : BaseView
    {
        /// <summary>
        /// The two DisposeOptions flags are combined with bitwise OR, so the base view receives
        /// both in one value.
        /// </summary>
        public ShipmentReleasePreferenceView() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            // The view model is assigned after InitializeComponent, so the XAML-created elements
            // already exist when their bindings resolve against it.
            BindingContext = new ShipmentReleasePreferenceViewModel(ServiceContainer.Resolve<PCL.Services.Definitions.Enrollment.IEnrollmentService>(false), ServiceContainer.Resolve<PCL.Services.Definitions.Enrollment.IDeliveryOptionPreferenceService>(false));
        }

        protected override void OnAppearing()
        {
            // The base handler runs before any analytics are reported.
            base.OnAppearing();
            // OnAppearing fires again when the page is re-shown, for example after a pushed page
            // is popped, so all three events repeat on each return.
            this.ReportAnalytics("onScreenView", "3.15", null);
            this.ReportAnalytics("onScreenView", "3.16", null);
            this.ReportAnalytics("onScreenView", "2.3.2.2.1", null);
        }
    }
}
