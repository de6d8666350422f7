/*
 * Loads this view's compiled XAML, then reports an onScreenView analytics event with a fixed code
 * and no extra data.
 */
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.MyChoice.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PinPendingEnrollmentView : ContentViewBase
    {
        public PinPendingEnrollmentView()
        {
            InitializeComponent();

            // Runs once per constructed instance, after the XAML is loaded.
            ReportAnalytics("onScreenView", "2.1.25", null);
        }
    }
}
