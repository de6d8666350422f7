namespace DALSALOR.AccessPoint.RetailApp.Droid.Interfaces
{
    /// <summary>
    /// A row of a list was tapped (group and child position for expandable lists).
    /// </summary>
    public interface IListAction
    {
        void ItemClickAction(object data, int _group, int _child);
    }

    /// <summary>
    /// A label of the reprint list was chosen.
    /// </summary>
    public interface IReprintAdapterAction
    {
        void OnClickedItemToReprint(int pos, string uniqueValue);
    }
}
