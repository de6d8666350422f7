/*
 * Shows the result of a package measurement: DimensionsCompleted takes the measured dimensions,
 * shows a progress indicator, pops the top page off the app's navigation stack and then pushes a
 * confirmation page built from those dimensions. The indicator is dismissed only after both
 * navigation steps have been awaited.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Capture;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.EventTracking.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Dimensions
{
    public class Dimensionalizer : ContentPage
    {

        
        public Dimensionalizer()
        {
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            
        }
        
        public async Task DimensionsCompleted(PackageDimensions results)
        { 
            Progress.Show();
            // Popping first means the confirmation page takes the place of the current top page
            // instead of being stacked above it.
            await App.NavigationService.PopAsync();
            await ShowDimConfirmationPage(results);
            Progress.Dismiss();
        }
        
        
        private async Task ShowDimConfirmationPage(PackageDimensions results)
        {
            await App.NavigationService.PushAsync(new MeasurementConfirmationPage(results));
        }

    }
}
