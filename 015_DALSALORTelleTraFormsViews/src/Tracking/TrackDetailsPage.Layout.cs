/*
 * Builds the phone tracking-details view in code. Every text, command and visibility is bound to a
 * view-model property by its string name, so a misspelt or renamed property leaves that element
 * blank or inert without any compile error.
 */
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    /// <summary>
    /// The tracking-details page has no XAML in the repo: this builds its view in code, in the
    /// plainest form, from the section views of the Tracking folder and the view model's status
    /// properties, with the named elements the page's code scrolls to.
    /// </summary>
    public partial class TrackDetailsPage
    {
        private ScrollView RootScroller;
        private StackLayout PackageProgressSection;
        private StackLayout ShipmentDetailsSection;
        private StackLayout DeliveryAlertsSection;
        private Label MychoiceSettingsHeaderLabel;
        private Button continueMyChoiceUpsellButton;

        /// <summary>
        /// The six fields stay null until this runs. Each call builds a new tree, replaces Content,
        /// and reassigns the six fields to the new elements.
        /// </summary>
        private void InitializeComponent()
        {
            var status = new Label { AutomationId = "StatusDescription", FontAttributes = FontAttributes.Bold };
            status.SetBinding(Label.TextProperty, "StatusDescription");
            var deliveryDate = new Label { AutomationId = "DeliveryDate" };
            deliveryDate.SetBinding(Label.TextProperty, "DeliveryDate", converter: new DateConverter());
            var serviceUpgrade = new Label { AutomationId = "ServiceUpgradeMessage" };
            serviceUpgrade.SetBinding(Label.TextProperty, "ServiceUpgradeMessage");

            var progress = new Label { AutomationId = "PackageProgressText" };
            progress.SetBinding(Label.TextProperty, "PackageProgressText");
            PackageProgressSection = new StackLayout { Children = { progress } };
            PackageProgressSection.SetBinding(IsVisibleProperty, "IsProgressVisible");

            var shipmentDetailsToggle = new Button { Text = AppStringResources.view_track_details, AutomationId = "ShipmentDetails" };
            shipmentDetailsToggle.SetBinding(Button.CommandProperty, "ShipmentDetailsShowHideCommand");
            // The package's events (date, time, place, status), shown by the toggle.
            var events = new StackLayout { AutomationId = "PackageProgressList" };
            events.SetBinding(IsVisibleProperty, "IsShipmentDetailsVisible");
            events.SetBinding(BindableLayout.ItemsSourceProperty, "PackageProgressListView");
            BindableLayout.SetItemTemplate(events, new DataTemplate(() =>
            {
                var activity = new Label();
                activity.SetBinding(Label.TextProperty, new MultiBinding
                {
                    Bindings = { new Binding("Date", converter: new DateConverter()), new Binding("Time", converter: new TimeConverter()), new Binding("PackageProgressAddress"), new Binding("Status") },
                    StringFormat = "{0} {1} {2}: {3}"
                });
                return activity;
            }));
            ShipmentDetailsSection = new StackLayout { Children = { shipmentDetailsToggle, events } };

            var deliveryAlerts = new Button { Text = AppStringResources.alerts, AutomationId = "DeliveryAlerts" };
            deliveryAlerts.SetBinding(Button.CommandProperty, "DeliveryAlertsClickedCommand");
            DeliveryAlertsSection = new StackLayout { Children = { deliveryAlerts } };

            var surePostUpgrade = new Button { Text = AppStringResources.upgradeThisPackage, AutomationId = "SurePostUpgrade" };
            surePostUpgrade.SetBinding(Button.CommandProperty, "SPUpgradeClicked");
            surePostUpgrade.SetBinding(IsVisibleProperty, "ShowSurepostUpgradeSection");

            MychoiceSettingsHeaderLabel = new Label { AutomationId = "MychoiceSettingsHeaderLabel", FontAttributes = FontAttributes.Bold };

            continueMyChoiceUpsellButton = new Button { AutomationId = "continueMyChoiceUpsellButton" };
            continueMyChoiceUpsellButton.SetBinding(IsVisibleProperty, "UpsellVisibility");

            RootScroller = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(16),
                    Children =
                    {
                        new TrackNumberAndNickNameView(),
                        status,
                        deliveryDate,
                        serviceUpgrade,
                        new TrackDCOView(),
                        new TrackDCRView(),
                        surePostUpgrade,
                        PackageProgressSection,
                        ShipmentDetailsSection,
                        DeliveryAlertsSection,
                        new TrackReturnsView(),
                        MychoiceSettingsHeaderLabel,
                        new TrackMyChoiceSettingsView(),
                        new ShipperPromoView(),
                        continueMyChoiceUpsellButton,
                        new UpsellFooterView()
                    }
                }
            };
            Content = RootScroller;
        }
    }
}
