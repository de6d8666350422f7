using DALSALOR.TelleTra.Forms.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationPickupSearchPage : BaseView
    {
    }
}
