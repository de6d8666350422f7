/*
 * Loads the view's XAML-defined layout on construction, then calls AddAutomationId, which assigns
 * no IDs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    public partial class TrackDCOView : StackLayout
    {
        public TrackDCOView()
        {
            InitializeComponent();
            AddAutomationId();
        }

        private void AddAutomationId()
        {
        }

    }
}
