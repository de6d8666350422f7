/*
 * Code-behind for a StackLayout whose content is defined in XAML that is compiled at build time;
 * the constructor loads that markup and then calls AddAutomationId.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class TrackMyChoiceSettingsView : StackLayout
    {


        public TrackMyChoiceSettingsView()
        {
            // This must run before AddAutomationId, because the elements declared in the XAML do
            // not exist until the markup has been loaded.
            InitializeComponent();
            AddAutomationId();
        }

        private void AddAutomationId()
        {
          
        }
    }
}
