/*
 * Two message handlers for the tablet track details page, each finishing by calling OnAppearing
 * again. The vacation handler first sets the shared AppValues.RefreshTrackInformation flag. The
 * package handler first shows an alert and removes a one-time credit card from the shared payment
 * options.
 */
using System;
using DALSALOR.TelleTra.Forms.Common.Localization;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.Forms.Common.Utility;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.PCL.Services.Common;
using DALSALOR.TelleTra.PCL.Services.Enums;
using DALSALOR.TelleTra.PCL.Services.EventReporting;
using DALSALOR.TelleTra.PCL.Services.Helpers;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Common.Navigation;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.PushNotification;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking.AccessPoint;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking.Options;
using DALSALOR.TelleTra.PCL.Utilities.Targets;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    public partial class TrackDetailsPageTablet : BaseView
    {
        // ====================================================================
        // Event Handlers
        // ====================================================================
        private void OnChoiceVacationSavedHandler(string sender)
        {
            // The flag is set before OnAppearing runs, so it is already true when that method
            // executes.
            AppValues.RefreshTrackInformation = true;
            OnAppearing();
        }

        /// <summary>
        /// Because DisplayAlert is awaited, the card removal and OnAppearing run only after the
        /// user dismisses the alert.
        /// </summary>
        private async void OnPackageUpdatedHandler(BaseViewModel sender, MessageDisplay msg)
        {
            // A null msg or an empty UserMessage both fall through to the generic "options
            // updated" text.
            if (!string.IsNullOrEmpty(msg?.UserMessage))
            {
                await DisplayAlert("", msg.UserMessage, AppStringResources.ok);
            }
            else
            {
                await DisplayAlert("", AppStringResources.packageDeliveryOptionsUpdated, AppStringResources.ok);
            }
            // PaymentOptions may be null, so the removal is skipped in that case.
            if (AppValues.PaymentOptions != null)
            {
                AppValues.PaymentOptions.RemoveOneTimeCreditCard();
            }
            OnAppearing();
        }
    }
}
