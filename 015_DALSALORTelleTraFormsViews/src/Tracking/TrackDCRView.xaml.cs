/*
 * A Xamarin.Forms Grid view whose layout comes from its compiled XAML, loaded by the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Forms.Common.ViewModels.Tracking;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{   
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrackDCRView : Grid
    {
        public TrackDCRView()
        {
            InitializeComponent();
            // Runs after InitializeComponent, once the child elements declared in XAML exist.
            AddAutomationIds();
        }
        
        private void AddAutomationIds()
        {           
        }
    }  
}
