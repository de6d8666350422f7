namespace DALSALOR.AccessPoint.RetailApp.Droid.Interfaces
{
    /// <summary>
    /// A row of a list was tapped (group and child position for expandable lists).
    /// </summary>
    public interface IListAction
    {
        void ItemClickAction(object data, int _group, int _child);
    }
}
