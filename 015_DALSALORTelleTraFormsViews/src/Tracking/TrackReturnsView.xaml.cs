/*
 * Grid view that loads its compiled XAML layout, then calls a method with an empty body meant for
 * automation IDs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrackReturnsView : Grid
    {
        public TrackReturnsView()
        {
            InitializeComponent();
            // Runs after InitializeComponent so any elements defined in the XAML exist before IDs
            // would be set on them.
            AddAutomationIds();
        }

        public void AddAutomationIds()
        {
        }
    }
}
