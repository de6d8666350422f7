/*
 * Explicit values: Forward is 0 and the default, Return is 1.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking
{
    public enum ReturnShipmentViewType
    {
        Forward = 0,
        Return = 1
    }
}
