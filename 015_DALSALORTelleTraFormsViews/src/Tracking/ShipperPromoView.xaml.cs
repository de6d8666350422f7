/*
 * A stack layout whose children are declared in its compiled XAML and built when it is
 * constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShipperPromoView : StackLayout
    {
        public ShipperPromoView()
        {
            // This call creates the children declared in the XAML, so without it the layout stays
            // empty.
            InitializeComponent();
        }
    }
}
