/*
 * Shows tracking details on tablets: the constructor builds a TrackingDetailsViewModel from
 * resolved services, hands it this page's scroll routine, subscribes to two MessagingCenter
 * messages and adds the toolbar buttons. Both message handlers end by calling OnAppearing, which
 * runs the US-English intercept and executes RefreshCommand when
 * LocalStore.AppValues.RefreshTrackInformation is set. The TRACK_PACKAGE handler sets that flag
 * first, so it always causes a refresh. The DCO_SUBMIT_SUCCESSFUL handler refreshes only if the
 * flag is already set. Subscriptions are removed in OnPoppedOrRemoved, and the base view disposes
 * the page and its view model at that point.
 */
#pragma warning disable 1591

using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.Forms.Common.Enumerations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.Forms.Common;
using StackLayout = Xamarin.Forms.StackLayout;
using DALSALOR.TelleTra.Forms.Common.Behaviors;
using Xamarin.Essentials;
using LocalStore = DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    [Xamarin.Forms.Xaml.XamlFilePathAttribute("Views\\Tracking\\TrackDetailsPageTablet.xaml")]
    public partial class TrackDetailsPageTablet : BaseView
	{
        private readonly TrackingDetailsViewModel _detailsViewModel;
        /// <summary>
        /// Assigned by the code that opens this page and awaited with the current TrackRequestInfo
        /// when the view model sends DONE_TRACKING; if it stays null, that message does nothing.
        /// </summary>
        public new Func<TrackRequestInfo, Task> DoneTracking { get; set; }
		public TrackDetailsPageTablet() : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
		{
			InitializeComponent();
			NavigationPage.SetTitleIconImageSource(this, "");
			ViewModel = _detailsViewModel = new TrackingDetailsViewModel(
				ServiceContainer.Resolve<ITrackingDetailsService>(),
				ServiceContainer.Resolve<ITrackHistoryService>(),
				ServiceContainer.Resolve<IDatabaseTrackingService>(),
				ServiceContainer.Resolve<ISoftInputService>(),
				ServiceContainer.Resolve<IEnrollmentService>(),
				ServiceContainer.Resolve<ILocatorService>(),
				ServiceContainer.Resolve<IPromotionalContentService>(),
				ServiceContainer.Resolve<IDeviceInfoService>(),
				ServiceContainer.Resolve<IVirtualAssistantService>(),
				ServiceContainer.Resolve<IMcclService>(),
				ServiceContainer.Resolve<IBICService>());
			// The view model asks this page to scroll through this delegate, so scrolling to a
			// named section is driven from the view model.
			_detailsViewModel.ScrollToItemAsync = ScrollToItemAsync;
          
			AddSubscribers();
			// Must follow the view-model assignment because the toolbar buttons bind its commands.
			// It also clears the refresh flag, so a leftover true value does not trigger a refresh
			// the first time the page appears.
			Initialize();
			if (Device.RuntimePlatform == Device.iOS)
			{
				ProgressToggle.ContentDescription = AppStringResources.expand_progress;
			}
		}
		private void AddSubscribers()
		{
			// The subscriber key is the string "AuthHelper" rather than this page, and the
			// unsubscribe call uses the same key.
			MessagingCenter.Subscribe<string>("AuthHelper", "TRACK_PACKAGE", sender =>
			{
				LocalStore.AppValues.RefreshTrackInformation = true;
				OnAppearing();
			});
			
            MessagingCenter.Subscribe<BaseViewModel, MessageDisplay>(this, "DCO_SUBMIT_SUCCESSFUL", async (sender, msg) =>
                {
                    var userAlertMessage = msg;

                    // Shows the sender's message when one is supplied and otherwise falls back to
                    // the generic "options updated" text.
                    if (!string.IsNullOrEmpty(userAlertMessage?.UserMessage))
                    {
                        await DisplayAlert("", userAlertMessage.UserMessage, AppStringResources.ok);
                    }
                    else
                    {
                        await DisplayAlert("", AppStringResources.packageDeliveryOptionsUpdated, AppStringResources.ok);  

                    }

                    // After a successful submit, the one-time credit card is removed from the
                    // stored payment options when those options exist.
                    if (LocalStore.AppValues.PaymentOptions != null)
                        LocalStore.AppValues.PaymentOptions.RemoveOneTimeCreditCard();
                    OnAppearing();
                });
        }

		private void Initialize()
		{
			LocalStore.AppValues.RefreshTrackInformation = false;
			SetupToolBarButtons();
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();

			// The comparison ignores case, so "us"/"EN" matches just as "US"/"en" does.
			if (LocalStore.AppValues.SelectedLocale.Country.ToUpper().Equals("US") &&
			                 LocalStore.AppValues.SelectedLocale.Language.ToLower().Equals("en"))
            {
				ServiceContainer.Resolve<ICalnoDexService>().UZTrackingDetailsIntercept();
			}

			if (_detailsViewModel != null && LocalStore.AppValues.RefreshTrackInformation)
			{
				// The flag is cleared before the refresh starts, so the next appearance does not
				// refresh again unless a message sets the flag once more.
				LocalStore.AppValues.RefreshTrackInformation = false;
				_detailsViewModel.RefreshCommand?.Execute(null);
			}
		}
		public void DismissKeyboard()
		{
        }

		protected override async Task OnViewModelMessageReceived(ViewModelMessageEventArgs e)
		{
			if (e.MessageID == "DONE_TRACKING" && DoneTracking != null)
			{
				await DoneTracking(_detailsViewModel.TrackRequestInfo);
			}
		}

		protected override void OnPoppedOrRemoved()
		{
			MessagingCenter.Unsubscribe<string>("AuthHelper", "TRACK_PACKAGE");
			// Both registrations are undone here; without this, the handlers would keep calling
			// OnAppearing on a page that has been removed.
			MessagingCenter.Unsubscribe<BaseViewModel, MessageDisplay>(this, "DCO_SUBMIT_SUCCESSFUL");

            base.OnPoppedOrRemoved();
		}

		private async Task ScrollToItemAsync(TrackScrollTo sectionName)
		{
			Element scrollToView = null;

			// Any TrackScrollTo value without a case leaves scrollToView null, and the method then
			// returns without scrolling.
			switch(sectionName)
			{
				case TrackScrollTo.PackageDeliveryOption:
					scrollToView = DCOSection;
					break;
				case TrackScrollTo.MyChoice:
					scrollToView = MychoiceSettingsHeader;
					break;
				case TrackScrollTo.DeliveryNotification:
					scrollToView = DeliveryAlertsSection;
					break;
				case TrackScrollTo.Progress:
					scrollToView = PackageProgressView;
					break;
			}

			if (scrollToView != null)
			{
				if (Device.RuntimePlatform == Device.iOS)
				{
					// On iOS only, a 10 ms delay comes before the scroll.
					await Task.Delay(10);
				}
				// MakeVisible scrolls only as far as needed to bring the section into view, and
				// the scroll is animated.
				await RootScroller.ScrollToAsync(scrollToView, ScrollToPosition.MakeVisible, true);
			}
		}

		/// <summary>
		/// The call order fixes the toolbar order: the assistant button when it is added, then
		/// Share, then Refresh.
		/// </summary>
		private void SetupToolBarButtons()
		{
			SetupVAButton();
			SetupShareButton();
			SetupRefreshButton();
		}

		private void SetupRefreshButton()
		{
			var refreshToolBarButton = new ToolbarItem
			{
				Command = _detailsViewModel.RefreshCommand,
				Text = "Refresh"
			};

			// Only Android gets an icon; other platforms show the text label.
			if (Device.RuntimePlatform == Device.Android)
			{
				refreshToolBarButton.IconImageSource = "refresh.png";
			}

			refreshToolBarButton.SetAccessibilityRole(AccessibilityRole.BUTTON);

			ToolbarItems.Add(refreshToolBarButton);
		}

		private void SetupShareButton()
		{
			var shareToolBarButton = new ToolbarItem
			{
				Command = _detailsViewModel.ShareTrackCommand,
				Text = "Share"
			};

			if (Device.RuntimePlatform == Device.Android)
			{
				shareToolBarButton.IconImageSource = "share_teal_icon.png";
			}

			shareToolBarButton.SetAccessibilityRole(AccessibilityRole.BUTTON);

			ToolbarItems.Add(shareToolBarButton);
		}

		private void SetupVAButton()
		{
			// Eligibility is read once, at construction, so the toolbar has either two or three
			// items for the lifetime of the page.
			if (LocalStore.AppValues.VAEligibility)
			{
				var vaToolBarButton = new ToolbarItem
				{
					Command = _detailsViewModel.VirtualAssistantCommand,
					IconImageSource = "va_bubble_teal",
					Text = AppStringResources.virtual_assistant_flaoting_button_text
				};

				vaToolBarButton.SetAccessibilityRole(AccessibilityRole.BUTTON);

				ToolbarItems.Add(vaToolBarButton);
			}
		}
	}
}
