namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// A scanned-package list changed in its adapter (a row removed).
    /// </summary>
    public interface IAdapterAction
    {
        void UpdateScannedList(object data);
    }
}
