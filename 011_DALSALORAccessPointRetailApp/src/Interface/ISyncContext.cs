/*
 * Declares how code records and reads the kind of sync in progress, using the SyncContext values
 * below.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface ISyncContext
    {
        SyncContext GetContext();
        void SetContext(SyncContext context);
    }

    public enum SyncContext
    {
        /// <summary>
        /// None is zero, so an unset SyncContext field reads as None.
        /// </summary>
        None = 0,
        Refresh = 1,
        SubmitIncremental = 2,
        IntervalIncremental = 3,
        /// <summary>
        /// Where the Android head started a sync from.
        /// </summary>
        RetryFromUI = 4,
        Submitting = 5,
        DropOff = 6,
        Submit = 7,
        Inventory = 8,
        SCAN = 9,
        PickUpPackage = 10,
        PickUpSubmit = 11,
        BackGround = 12
    }
}
