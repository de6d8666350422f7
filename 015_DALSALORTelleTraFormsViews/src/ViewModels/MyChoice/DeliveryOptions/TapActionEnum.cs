/*
 * Seven values, 0 to 6; unlike AlertsResolverEnum, Upgrade is 3 and ADL is 5.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions
{
    public enum TapActionEnum
    {
        LeaveAt,
        ShipmentRelease,
        SecurityCode,
        Upgrade,
        DriverInstructions,
        ADL,
        ADLButton
    }
}
