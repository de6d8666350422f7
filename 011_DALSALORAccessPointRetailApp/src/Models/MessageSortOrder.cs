/*
 * A two-value sort direction, ascending or descending, for ordering messages.
 */
namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public enum MessageSortOrder
    {
        Ascending,
        Descending
    }
}
