using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    /// <summary>
    /// The location-details page has no XAML in the repo: this builds its view in code, in the
    /// plainest form, from LocatorDetailViewModel (the location, its phone, hours and drop-off
    /// deadlines, and the direction, call, e-mail and feedback commands), with the named elements
    /// the page's code fills. LocatorDetailsPageTablet shows the same view.
    /// </summary>
    public partial class LocatorDetailsPage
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
