using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Views.Homepage
{
    /// <summary>
    /// The look of a home-page card (the control template of HomepageCard): shipper, status,
    /// delivery date and time, and tracking number of the card's HomepageCardData. Its binding
    /// context is the HomepageCard.
    /// </summary>
    public class HomepageCardView : ContentView
    {
        public HomepageCardView()
        {
            Content = new Frame
            {
                Padding = new Thickness(16, 12),
                Margin = new Thickness(16, 8),
                HasShadow = false,
                BorderColor = Color.LightGray,
                Content = new StackLayout
                {
                    Spacing = 4,
                    Children =
                    {
                        BoundLabel("HomepageCardData.Shipper", FontAttributes.Bold),
                        BoundLabel("HomepageCardData.CardStatusDiscription", FontAttributes.None),
                        BoundLabel("HomepageCardData.DeliveryDateDescription", FontAttributes.None),
                        BoundLabel("HomepageCardData.DeliveryDate", FontAttributes.Bold),
                        BoundLabel("HomepageCardData.DeliveryTime", FontAttributes.None),
                        BoundLabel("HomepageCardData.TrackingNumber", FontAttributes.None)
                    }
                }
            };
        }

        private static Label BoundLabel(string path, FontAttributes attributes)
        {
            var label = new Label { FontAttributes = attributes };
            label.SetBinding(Label.TextProperty, path);
            return label;
        }
    }
}
