/*
 * Code-behind for a Xamarin.Forms view whose content is declared in XAML.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Views.Tracking
{
    public partial class TrackUpsellView : ContentView
    {
        public TrackUpsellView()
        {
            // Loads the paired XAML to build this view's child elements.
            InitializeComponent();
        }
    }
}
