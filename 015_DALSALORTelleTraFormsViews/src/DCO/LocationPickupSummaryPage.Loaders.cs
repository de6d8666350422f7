using DALSALOR.TelleTra.Forms.Common.UserControls;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    /// <summary>
    /// What the code-built page (InitializeComponent in LocationPickupSummaryPage.Layout.cs) names and the
    /// repo leaves out: its two named views and the loaders of the list-cell and map-pin templates,
    /// which build them with CreateLocationCell and CreateLocationPinTemplate.
    /// </summary>
    public partial class LocationPickupSummaryPage
    {
        private ListViewExt ListOfLocationsView;

        private MapViewExt MyMap;

        private sealed partial class LocationsHeaderLoader
        {
            internal object[] parentValues;

            internal LocationPickupSummaryPage root;
        }

        private sealed class LocationItemLoader
        {
            internal object[] parentValues;

            internal LocationPickupSummaryPage root;

            internal object LoadDataTemplate() => root.CreateLocationCell();
        }

        private sealed class PinLoader
        {
            internal object[] parentValues;

            internal LocationPickupSummaryPage root;

            internal object LoadDataTemplate() => root.CreateLocationPinTemplate().CreateContent();
        }
    }
}
