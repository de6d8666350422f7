using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    /// <summary>
    /// The tablet location-details page has no XAML in the repo: it shows the view LocatorDetailsLayout
    /// builds (see LocatorDetailsPage.Layout.cs), with the named elements the page's code fills.
    /// </summary>
    public partial class LocatorDetailsPageTablet
    {
        private Label PhoneNumber;
        private Image phoneNumberImage;
        private StackLayout StoreHoursSection;
        private Label AllDayHoursLabel;
        private Grid HoursGrid;
        private StackLayout DeadlinesSection;
        private Grid DropOffDeadlinesGrid;

        private void InitializeComponent()
        {
            var layout = new LocatorDetailsLayout();
            PhoneNumber = layout.PhoneNumber;
            phoneNumberImage = layout.phoneNumberImage;
            StoreHoursSection = layout.StoreHoursSection;
            AllDayHoursLabel = layout.AllDayHoursLabel;
            HoursGrid = layout.HoursGrid;
            DeadlinesSection = layout.DeadlinesSection;
            DropOffDeadlinesGrid = layout.DropOffDeadlinesGrid;
            Content = layout.Content;
        }
    }
}
