/*
 * Grid view for a tracking number and nickname: on tablets it adds a narrow star-sized column to
 * the nickname grid, and on iOS it exposes both labels to accessibility tools.
 */
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Tracking
{
    public partial class TrackNumberAndNickNameView : Grid
    {
        public TrackNumberAndNickNameView()
        {
            // Must run first, because it creates the named XAML elements used below.
            InitializeComponent();

            if (Device.Idiom == TargetIdiom.Tablet)
            {
                // A 0.25 star width takes a quarter share of the space left for star-sized
                // columns.
                TrackNicknameGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.25, GridUnitType.Star) });
            }

          AddAutomationIds();
        }

        private void AddAutomationIds()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                AutomationProperties.SetIsInAccessibleTree(Nickname, true);
                AutomationProperties.SetIsInAccessibleTree(TrackingNumberLabel, true);
            }

        }
    }
}
