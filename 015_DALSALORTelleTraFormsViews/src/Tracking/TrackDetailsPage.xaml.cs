/*
 * Code-behind for the tracking details page. The constructor builds a TrackingDetailsViewModel
 * from services resolved out of ServiceContainer, gives it this page's scroll method, subscribes
 * to three messages and adds the toolbar items. A reload runs through OnAppearing, and only while
 * AppValues.RefreshTrackInformation is true; OnAppearing clears that flag before it executes
 * RefreshCommand. OnPoppedOrRemoved drops the three subscriptions that AddSubscribers made, and a
 * DONE_TRACKING message from the view model is passed on to the DoneTracking callback.
 */
using Newtonsoft.Json;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions.Locator;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.Forms.Common.Enumerations;
using DALSALOR.TelleTra.Forms.Common.Utility;
using DALSALOR.TelleTra.Forms.Views.ViewModels;
using DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL;
using DALSALOR.TelleTra.PCL.Services.Models.Common.Enums;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Services.Authentication;
using DALSALOR.TelleTra.PCL.Services.Models.IAM;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using MessagingCenter = DALSALOR.TelleTra.PCL.Services.Services.MessagingCenter;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    public partial class TrackDetailsPage : BaseView
    {
        /// <summary>
        /// Holds the same object that is assigned to ViewModel, typed so that members such as
        /// RefreshCommand, TrackRequestInfo and the toolbar commands can be reached without a cast.
        /// </summary>
        private TrackingDetailsViewModel _detailsViewModel;
        
        /// <summary>
        /// Set by the code that opens the page and awaited with the view model's TrackRequestInfo
        /// when a DONE_TRACKING message arrives; while it is null that message is ignored.
        /// </summary>
        public Func<TrackRequestInfo, Task> DoneTracking { get; set; }

        public TrackDetailsPage()
            : base(false, DisposeOptions.OnPoppedOrRemoved | DisposeOptions.IncludeBaseViewModel)
        {
            InitializeComponent();
            NavigationPage.SetTitleIconImageSource(this, "");
            // The services are passed by position, so their order must match the
            // TrackingDetailsViewModel constructor's parameter list.
            this.ViewModel = _detailsViewModel = new TrackingDetailsViewModel(ServiceContainer.Resolve<ITrackingDetailsService>(),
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
            // The view model calls back through this delegate to scroll the page; it can only be
            // assigned after the view model exists.
            _detailsViewModel.ScrollToItemAsync = ScrollToItemAsync;
            AddSubscribers();
            // Starts false so a fresh page does not reload before its view model has a request.
            AppValues.RefreshTrackInformation = false;
            AddAutomationIds();
            // Items are added in the order virtual assistant, share, refresh, and that is their
            // order in ToolbarItems.
            SetupToolBarButtons();
        }

        /// <summary>
        /// Setups the tool bar buttons.
        /// </summary>
        private void SetupToolBarButtons()
        {
            SetupVAButton();
            SetupShareButton();
            SetupRefreshButton();
        }

        /// <summary>
        /// Setups the refresh button.
        /// </summary>
        private void SetupRefreshButton()
        {
            var refreshButton = new ToolbarItem()
            {
                Command = _detailsViewModel.RefreshCommand,
                Text = "Refresh"
            };

            // Only Android gets an icon, so on other platforms this item shows its Text.
            if (Device.RuntimePlatform == Device.Android)
            {
                refreshButton.IconImageSource = "refresh.png";
            }

            // The item is announced to accessibility tools with the Link role.
            Accessibility.SetAccessibilityRole(refreshButton, PCL.Resources.Enumerations.AccessibilityRole.Link);            

            this.ToolbarItems.Add(refreshButton);
        }

        /// <summary>
        /// Setups the share button.
        /// </summary>
        private void SetupShareButton()
        {
            var shareButton = new ToolbarItem()
            {
                Command = _detailsViewModel.ShareTrackCommand,
                Text = "Share"
            };

            // As with refresh, only Android gets an icon, so on other platforms this item shows
            // its Text.
            if (Device.RuntimePlatform == Device.Android)
            {
                shareButton.IconImageSource = "share_teal_icon.png";
            }

            Accessibility.SetAccessibilityRole(shareButton, PCL.Resources.Enumerations.AccessibilityRole.Link);            

            this.ToolbarItems.Add(shareButton);
        }

        /// <summary>
        /// Setups the va button.
        /// </summary>
        private void SetupVAButton()
        {
            // Eligibility is read once, during construction, so a later change to
            // AppValues.VAEligibility does not add or remove this button on an open page.
            if (AppValues.VAEligibility)
            {
                var vaButton = new ToolbarItem()
                {
                    Command = _detailsViewModel.VirtualAssistantCommand,
                    IconImageSource = "va_bubble_teal",
                    Text = PCL.Resources.Resx.AppStringResources.virtual_assistant_flaoting_button_text
                };

                Accessibility.SetIsAccessible(vaButton, true);

                // The accessible name is the button's own text on iOS and the accessibility_button
                // resource on other platforms.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    AutomationProperties.SetName(vaButton, PCL.Resources.Resx.AppStringResources.virtual_assistant_flaoting_button_text);
                }
                else
                {
                    AutomationProperties.SetName(vaButton, PCL.Resources.Resx.AppStringResources.accessibility_button);
                }


                this.ToolbarItems.Add(vaButton);
            }
        }

        /// <summary>
        /// Adds the automation ids.
        /// </summary>
        private void AddAutomationIds()
        {
            // Only iOS places the upsell button in the accessibility tree. Its name is the button
            // text followed directly by the accessibility_button resource, with no separator.
            if (Device.RuntimePlatform == Device.iOS)
            {                
                AutomationProperties.SetIsInAccessibleTree(continueMyChoiceUpsellButton, true);
                AutomationProperties.SetName(continueMyChoiceUpsellButton, continueMyChoiceUpsellButton.Text + PCL.Resources.Resx.AppStringResources.accessibility_button);
            }
        }

        /// <summary>
        /// Adds the subscribers.
        /// </summary>
        private void AddSubscribers()
        {
            // The flag is set before OnAppearing is called so the forced call runs a refresh;
            // OnAppearing then clears the flag again.
            MessagingCenter.Subscribe<string>("AuthHelper", "TRACK_PACKAGE", (sender) =>
            {
                AppValues.RefreshTrackInformation = true;
                OnAppearing();
            }, null);
            
            // The alert shows the message's UserMessage when it is non-empty, otherwise
            // packageDeliveryOptionsUpdated. After the alert is dismissed, any one-time credit
            // card is removed from PaymentOptions.
            MessagingCenter.Subscribe<BaseViewModel, MessageDisplay>(this, "DCO_SUBMIT_SUCCESSFUL", async (sender, msg) =>
            {
                var message = msg; 
                if (!string.IsNullOrEmpty(message?.UserMessage))
                {
                    await DisplayAlert("", message.UserMessage, PCL.Resources.Resx.AppStringResources.ok);
                }
                else
                {
                    await DisplayAlert("", PCL.Resources.Resx.AppStringResources.packageDeliveryOptionsUpdated, PCL.Resources.Resx.AppStringResources.ok);
                }

                AppValues.PaymentOptions?.RemoveOneTimeCreditCard();

                // This call does not set RefreshTrackInformation, so it reloads only if the flag
                // was already true.
                OnAppearing();
            }, null);


            // Same flow as the previous handler, but the fallback text is aa_cancel_request. The
            // one-time card is removed after the alert, then OnAppearing runs.
            MessagingCenter.Subscribe<BaseViewModel, MessageDisplay>(this, "DC_SUBMIT_SUCCESSFUL_ALTERNATE_ADDRESS_KEY", async (sender, msg) =>
            {
                var message = msg;
                if (!string.IsNullOrEmpty(message?.UserMessage))
                {
                    await DisplayAlert("", message.UserMessage, PCL.Resources.Resx.AppStringResources.ok);
                }
                else
                {
                    await DisplayAlert("", PCL.Resources.Resx.AppStringResources.aa_cancel_request, PCL.Resources.Resx.AppStringResources.ok);
                }

                AppValues.PaymentOptions?.RemoveOneTimeCreditCard();

                // As with the handler above, this reloads only if RefreshTrackInformation was
                // already true.
                OnAppearing();
            }, null);
        }

        /// <summary>
        /// Called when view has appeared onto screen.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (_detailsViewModel != null &&
                AppValues.RefreshTrackInformation)
            {
                // The flag is cleared before the command runs, so the next appearance does not
                // reload again unless something sets the flag once more.
                AppValues.RefreshTrackInformation = false;
                // The null-conditional call means nothing happens if the view model exposes no
                // RefreshCommand.
                _detailsViewModel.RefreshCommand?.Execute(null);
            }
        }        

        /// <summary>
        /// Called when [view model message received].
        /// </summary>
        /// <param name="e">The e.</param>
        protected override async Task OnViewModelMessageReceived(ViewModelMessageEventArgs e)
        {
            // Any other message ID, or a missing callback, leaves this method with nothing to do.
            if (e.MessageID == "DONE_TRACKING" &&
                DoneTracking != null)
            {
                await DoneTracking(_detailsViewModel.TrackRequestInfo);
            }
        }

        /// <summary>
        /// Called when [popped or removed].
        /// </summary>
        protected override void OnPoppedOrRemoved()
        {
            // This runs before the subscriptions are removed and before the base handler runs.
            ViewModel.ReportCynovik("3.2", true);
            // Each Unsubscribe repeats the type arguments, sender and message name used in
            // AddSubscribers, so the page stops reacting to these messages once it leaves the
            // navigation stack.
            MessagingCenter.Unsubscribe<string>("AuthHelper", "TRACK_PACKAGE");
            MessagingCenter.Unsubscribe<BaseViewModel, MessageDisplay>(this, "DCO_SUBMIT_SUCCESSFUL");
            MessagingCenter.Unsubscribe<BaseViewModel, MessageDisplay>(this, "DC_SUBMIT_SUCCESSFUL_ALTERNATE_ADDRESS_KEY");
            
            // The base handler is called last, after this page's own cleanup.
            base.OnPoppedOrRemoved();
        }

        /// <summary>
        /// Scrolls to item asynchronous.
        /// </summary>
        /// <param name="sectionName">Name of the section.</param>
        private async Task ScrollToItemAsync(TrackScrollTo sectionName)
        {
            // Stays null for any TrackScrollTo value not listed below, and in that case nothing
            // scrolls.
            Element scrollToView = null;
            switch (sectionName)
            {
                // MychoiceNotFound and MychoiceActivity both scroll to the same MyChoice settings
                // header.
                case TrackScrollTo.MychoiceNotFound:
                    scrollToView = MychoiceSettingsHeaderLabel;
                    break;
                case TrackScrollTo.MychoiceActivity:
                    scrollToView = MychoiceSettingsHeaderLabel;
                    break;
                case TrackScrollTo.DeliveryAlert:
                    scrollToView = DeliveryAlertsSection;
                    break;
                case TrackScrollTo.ViewMore:
                    scrollToView = ShipmentDetailsSection;
                    break;
                case TrackScrollTo.TrackingMap:
                    scrollToView = PackageProgressSection;
                    break;
            }

            if (scrollToView != null)
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    // On iOS the scroll waits 100 ms first; other platforms scroll at once.
                    await Task.Delay(100);
                }

                // The target is brought to the center of RootScroller with animation, and the task
                // completes when the scroll does.
                await RootScroller.ScrollToAsync(scrollToView, ScrollToPosition.Center, true);
            }
        }
    }
}
