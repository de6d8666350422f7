using DALSALOR.TelleTra.Forms.Common.UserControls;
using Xamarin.Forms;

namespace DALSALOR.TelleTra.Forms.Views.Locator
{
    /// <summary>
    /// The named views the code-built page (InitializeComponent in LocatorSummaryPageTablet.Layout.cs)
    /// assigns, as XAML would declare them, and the fields of its list-cell loader (LocatorSummaryPageTablet.LocationCell.cs).
    /// </summary>
    public partial class LocatorSummaryPageTablet
    {
        private MapViewExt MyMap;
        private ListViewExt ListOfLocationsView;
        private Label LocationResultTitle;
        private Label SearchLocation;
        private Label isNolocationFoundLabel;
        private Button currentLocationSearchBtn;
        private Button redoSearchBtn;
        private ToolbarItem _itemFilter;
        private ToolbarItem _itemMapList;

        private sealed partial class LocationCellLoader
        {
            internal object[] parentValues;
        }
    }
}
