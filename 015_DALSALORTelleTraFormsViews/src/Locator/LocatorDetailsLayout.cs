/*
 * Builds the location details view once and keeps the pieces that change in public fields. These
 * are the phone label and icon, the hours section and grid, the all-day label, and the deadlines
 * section and grid. Everything else binds through SelectedLocation and command paths on the
 * binding context.
 */
using DALSALOR.TelleTra.PCL.Resources.Resx;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    /// <summary>The view of LocatorDetailsPage and LocatorDetailsPageTablet, built once for each page.</summary>
    internal sealed class LocatorDetailsLayout
    {
        /// <summary>
        /// These are plain public fields so the holder can reach the controls directly. Both grids
        /// start empty, and nothing here adds rows to them.
        /// </summary>
        public Label PhoneNumber;
        public Image phoneNumberImage;
        public StackLayout StoreHoursSection;
        public Label AllDayHoursLabel;
        public Grid HoursGrid;
        public StackLayout DeadlinesSection;
        public Grid DropOffDeadlinesGrid;
        public Xamarin.Forms.View Content;

        public LocatorDetailsLayout()
        {
            var name = new Label { AutomationId = "LocationName", FontAttributes = FontAttributes.Bold };
            name.SetBinding(Label.TextProperty, "SelectedLocation.AddressKeyFormat.ConsigneeName");
            var address = new Label { AutomationId = "LocationAddress" };
            address.SetBinding(Label.TextProperty, "SelectedLocation.AddressKeyFormat.AddressLine");

            // Source is a named image resource, sized to a fixed 20 by 20.
            phoneNumberImage = new Image { Source = "phone_icon", HeightRequest = 20, WidthRequest = 20 };
            PhoneNumber = new Label { AutomationId = "PhoneNumber" };
            PhoneNumber.SetBinding(Label.TextProperty, "SelectedLocation.PhoneNumber");
            // The tap is attached to the number label only, so tapping the icon does not place a
            // call.
            var call = new TapGestureRecognizer();
            call.SetBinding(TapGestureRecognizer.CommandProperty, "CallPhoneNumberCommand");
            PhoneNumber.GestureRecognizers.Add(call);

            // AllDayHoursLabel starts hidden and is shown only when something sets IsVisible on
            // it.
            AllDayHoursLabel = new Label { Text = AppStringResources.open_24_hours, IsVisible = false };
            HoursGrid = new Grid();
            StoreHoursSection = new StackLayout { Children = { AllDayHoursLabel, HoursGrid } };

            DropOffDeadlinesGrid = new Grid();
            DeadlinesSection = new StackLayout { Children = { DropOffDeadlinesGrid } };

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Padding = new Thickness(16),
                    Children =
                    {
                        name,
                        address,
                        new StackLayout { Orientation = StackOrientation.Horizontal, Children = { phoneNumberImage, PhoneNumber } },
                        CommandButton("Get_directions", "DirectionCommand"),
                        CommandButton("Email", "ComposeEmailCommand"),
                        StoreHoursSection,
                        DeadlinesSection,
                        CommandButton("feedback_on_location", "FeedbackCommand")
                    }
                }
            };
        }

        /// <summary>
        /// The button's Text and its AutomationId are both the raw name, for example
        /// "Get_directions".
        /// </summary>
        private static Button CommandButton(string name, string commandPath)
        {
            var button = new Button { Text = name, AutomationId = name };
            button.SetBinding(Button.CommandProperty, commandPath);
            return button;
        }
    }
}
