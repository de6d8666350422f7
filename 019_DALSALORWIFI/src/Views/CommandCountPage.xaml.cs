/*
 * Keeps a list page live only while it is on screen: the constructor hands the page's navigation
 * to its view model and loads two embedded images, and appearing or disappearing sets the shared
 * MainService flag and starts or stops view-model updates.
 */
using Xamarin.Forms;

using DALSALOR.WIFI.Views;
using DALSALOR.WIFI.Services;
using DALSALOR.WIFI.ViewModels;

namespace DALSALOR.WIFI.Views
{
    public partial class CommandCountPage : ContentPage
    {
        public CommandCountPage()
        {
            // The view model is fetched by casting BindingContext, so it must be assigned during
            // this call.
            InitializeComponent();
            ((CommandCountViewModel)BindingContext).Navigation = this.Navigation;
            ImageGreen.Source = ImageSource.FromResource("DALSALOR.WIFI.Resources.green_02.png");
            ImageRed.Source = ImageSource.FromResource("DALSALOR.WIFI.Resources.red_02.png");
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as Item;
            if (item == null)
                return;
            // Clearing the selection raises the event again with a null item, which the check
            // above ignores.
            ItemsListView.SelectedItem = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Set here and cleared in OnDisappearing.
            MainService.isCommListView = true;
            ((CommandCountViewModel)BindingContext).StartUpdate();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MainService.isCommListView = false;
            ((CommandCountViewModel)BindingContext).StopUpdate();
        }
    }
}
