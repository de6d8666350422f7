/*
 * Builds a map pin template in which each bound item gets a pin labelled and placed from that
 * item's LocationName and Position.
 */
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.Forms.Common.Services.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace DALSALOR.TelleTra.Forms.Views.DCO
{
    public partial class LocationPickupSummaryPage : BaseView
    {        
        private DataTemplate CreateLocationPinTemplate()
        {
            // The factory runs once per item, so each pin is a new instance bound against that
            // item's context.
            return new DataTemplate(() =>
            {
                var pin = new MapPinInformation();
                pin.SetBinding(Pin.LabelProperty, new Binding("LocationName"));
                pin.SetBinding(Pin.PositionProperty, new Binding("Position"));
                return pin;
            });
        }
    }
}
