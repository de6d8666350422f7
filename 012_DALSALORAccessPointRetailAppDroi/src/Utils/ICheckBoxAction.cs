namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// The checked rows of a list changed.
    /// </summary>
    public interface ICheckBoxAction
    {
        void UpdateSelectedItems();
    }
}
