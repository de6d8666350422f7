/*
 * Code-behind for a Xamarin.Forms page whose layout is compiled from XAML, adding no behavior.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.WIFI.ViewModels;

namespace DALSALOR.WIFI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoPage : ContentPage
    {
        public InfoPage()
        {
            // Builds the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
