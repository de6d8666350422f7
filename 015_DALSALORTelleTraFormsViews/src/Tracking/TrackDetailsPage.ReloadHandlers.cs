/*
 * Event handlers that reload the track details page by calling OnAppearing again once something on
 * the page has changed. The two upgrade handlers first await an alert showing the view model's
 * message or a default text. They then clear any one-time credit card from the shared
 * AppValues.PaymentOptions before the reload.
 */
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking;
using DALSALOR.TelleTra.PCL.Services.ErrorHandling;
using DALSALOR.TelleTra.PCL.Services.Interfaces;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Services.Shared;
using DALSALOR.TelleTra.PCL.Services.Services.Builders;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrackDetailsPage : BaseView
    {
        private void OnAdsClick(string sender)
        {
            // The shared flag is set before OnAppearing runs, so that reload can read it; the
            // sender string is ignored.
            AppValues.RefreshTrackInformation = true;
            OnAppearing();
        }

        private async void OnSurepostUpgradeUpdated(BaseViewModel sender, MessageDisplay msg)
        {
            // A null msg or an empty UserMessage falls through to the default text.
            if (!string.IsNullOrEmpty(msg?.UserMessage))
            {
                await DisplayAlert("", msg.UserMessage, AppStringResources.ok);
            }
            else
            {
                await DisplayAlert("", AppStringResources.packageDeliveryOptionsUpdated, AppStringResources.ok);
            }
            // This runs only after the user dismisses the alert, because DisplayAlert is awaited.
            if (AppValues.PaymentOptions != null)
            {
                AppValues.PaymentOptions.RemoveOneTimeCreditCard();
            }
            OnAppearing();
        }

        private async void OnSurepostUpgradeCancelled(BaseViewModel sender, MessageDisplay msg)
        {
            if (!string.IsNullOrEmpty(msg?.UserMessage))
            {
                await DisplayAlert("", msg.UserMessage, AppStringResources.ok);
            }
            else
            {
                // The cancel path differs from the update path only in this fallback text.
                await DisplayAlert("", AppStringResources.aa_cancel_request, AppStringResources.ok);
            }
            if (AppValues.PaymentOptions != null)
            {
                AppValues.PaymentOptions.RemoveOneTimeCreditCard();
            }
            OnAppearing();
        }
    }
}
