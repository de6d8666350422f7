using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    [XamlFilePath("Views\\DCO\\PickupLocations\\LocationPickupSummaryPage.xaml")]
    public partial class LocationPickupSummaryPage : BaseView
    {
    }
}
