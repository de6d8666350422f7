/*
 * Five implicit values from zero, so LeaveAt is the default.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.DeliveryOptions
{
    public enum AlertsResolverEnum
    {
        LeaveAt,
        ShipmentRelease,
        SecurityCode,
        ADL,
        Upgrade
    }
}
