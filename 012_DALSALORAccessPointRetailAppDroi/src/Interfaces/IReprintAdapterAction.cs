namespace DALSALOR.AccessPoint.RetailApp.Droid.Interfaces
{
    /// <summary>
    /// A label of the reprint list was chosen.
    /// </summary>
    public interface IReprintAdapterAction
    {
        void OnClickedItemToReprint(int pos, string uniqueValue);
    }
}
