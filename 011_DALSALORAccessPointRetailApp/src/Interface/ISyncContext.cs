namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    public interface ISyncContext
    {
        SyncContext GetContext();
        void SetContext(SyncContext context);
    }

    /// <summary>
    /// Records which kind of sync is running; None is the default value 0.
    /// </summary>
    public enum SyncContext
    {
        None = 0,
        Refresh = 1,
        SubmitIncremental = 2,
        IntervalIncremental = 3
    }
}
