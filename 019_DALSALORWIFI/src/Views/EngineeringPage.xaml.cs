/*
 * Code-behind that gives the bound view model this page's navigation and saves a remember switch's
 * state.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.WIFI.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EngineeringPage : ContentPage
    {
        public EngineeringPage()
        {
            // Must run first, because it loads the XAML, which supplies the BindingContext cast
            // below.
            InitializeComponent();

            ((ViewModels.EngineeringPageViewModel)BindingContext).Navigation = Navigation;
        }

        private void OnRememberToggled(object sender, ToggledEventArgs args)
        {
            Preferences.Set("engineer_remember", args.Value);
        }
    }
}
