/*
 * Code-behind for a Xamarin.Forms view whose constructor only loads its XAML layout.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Views.Homepage
{
    public partial class TrackTab : ContentView
    {
        public TrackTab()
        {
            InitializeComponent();
        }
    }
}
