/*
 * Builds the tablet tracking-details view in code from labels and section views, bound by property
 * name, inside one padded scroll view.
 */
using DALSALOR.TelleTra.Forms.Common.Converters;
using DALSALOR.TelleTra.Forms.Common.UserControls;
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    /// <summary>
    /// The tablet tracking-details page has no XAML in the repo: this builds its view in code, in
    /// the plainest form, with the named elements the page's code uses.
    /// </summary>
    public partial class TrackDetailsPageTablet
    {
        private ScrollView RootScroller;
        private StackLayout DCOSection;
        private Label MychoiceSettingsHeader;
        private StackLayout DeliveryAlertsSection;
        private StackLayout PackageProgressView;
        private ButtonExt ProgressToggle;

        /// <summary>
        /// The fields the page's code uses stay null until this runs. Each call replaces Content
        /// and all of those fields.
        /// </summary>
        private void InitializeComponent()
        {
            var status = new Label { AutomationId = "StatusDescription", FontAttributes = FontAttributes.Bold };
            status.SetBinding(Label.TextProperty, "StatusDescription");
            var deliveryDate = new Label { AutomationId = "DeliveryDate" };
            deliveryDate.SetBinding(Label.TextProperty, "DeliveryDate", converter: new DateConverter());

            ProgressToggle = new ButtonExt { Text = AppStringResources.expand_progress, AutomationId = "ProgressToggle" };
            var progress = new Label { AutomationId = "PackageProgressText" };
            progress.SetBinding(Label.TextProperty, "PackageProgressText");
            PackageProgressView = new StackLayout { Children = { ProgressToggle, progress } };
            PackageProgressView.SetBinding(IsVisibleProperty, "IsProgressVisible");

            DCOSection = new StackLayout { Children = { new TrackDCOView(), new TrackDCRView() } };

            var deliveryAlerts = new Button { Text = AppStringResources.alerts, AutomationId = "DeliveryAlerts" };
            deliveryAlerts.SetBinding(Button.CommandProperty, "DeliveryAlertsClickedCommand");
            DeliveryAlertsSection = new StackLayout { Children = { deliveryAlerts } };

            MychoiceSettingsHeader = new Label { AutomationId = "MychoiceSettingsHeader", FontAttributes = FontAttributes.Bold };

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
                        DCOSection,
                        PackageProgressView,
                        DeliveryAlertsSection,
                        new TrackReturnsView(),
                        MychoiceSettingsHeader,
                        new TrackMyChoiceSettingsView(),
                        new ShipperPromoView(),
                        new UpsellFooterView()
                    }
                }
            };
            Content = RootScroller;
        }
    }
}
