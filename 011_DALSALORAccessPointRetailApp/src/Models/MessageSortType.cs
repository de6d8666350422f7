namespace DALSALOR.AccessPoint.RetailApp.Models
{
    /// <summary>
    /// What the messages screen sorts by.
    /// </summary>
    public enum MessageSortType
    {
        None,
        Subject,
        CreatedDate,
        Priority,
        Status
    }
}
