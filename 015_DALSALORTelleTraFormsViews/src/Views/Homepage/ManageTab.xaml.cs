/*
 * A Xamarin.Forms content view whose constructor only loads the layout declared in its XAML.
 */
using DALSALOR.TelleTra.Forms.Common.Resources;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Views.Homepage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageTab : ContentView
    {
        public ManageTab()
        {
            // Builds the XAML-declared elements, so named elements stay null until this call.
            InitializeComponent();
        }
    }
}
