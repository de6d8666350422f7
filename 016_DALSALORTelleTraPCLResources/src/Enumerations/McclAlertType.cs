/*
 * Alert kinds stored as short: ALL at 0, then five delivery events, 1 to 5.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum McclAlertType : short
    {
        ALL,
        DAY_BEFORE_DELIVERY,
        DAY_OF_DELIVERY,
        DELIVERY_CONFIRMATION,
        PACKAGE_AVAILABLE_FOR_PICKUP,
        DEL_SCHEDULE_UPDATE
    }
}
