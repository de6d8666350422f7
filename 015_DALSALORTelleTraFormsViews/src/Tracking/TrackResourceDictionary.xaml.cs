/*
 * Code-behind of a XAML resource dictionary for the tracking views; its constructor loads the
 * compiled entries.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrackResourceDictionary : ResourceDictionary
    {
        public TrackResourceDictionary()
        {
            InitializeComponent();
        }
    }
}
