/*This enum holds various DateTypes that are used in Service call.*/
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// The numbers are fixed and have gaps, so members must not be renumbered. There is no member
    /// for 0, so an unset DateType matches no name.
    /// </summary>
    public enum DateType
    {
        ScheduledDate = 1,

        LastCollectionDate = 2,

        EventDate = 3, 

        PossessionScanDate = 7
    }
}
