/*
 * A Grid whose content is declared in its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Views.Homepage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomepageEmptyViews : Grid
    {
        public HomepageEmptyViews()
        {
            // Loads the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
