namespace DALSALOR.AccessPoint.RetailApp.Droid.Utils
{
    /// <summary>
    /// A pickup row was selected, refused or swapped.
    /// </summary>
    public interface IPickUpAdapterAction
    {
        void UpdateAction(object data, int pos, bool update);
    }
}
