/*
 * Message urgency categories with codes 1 to 4, so 0 matches no member.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum eMessageCategory
    {
        UrgentActionRequired = 1,
        ActionRequired = 2,
        Urgent = 3,
        Informational = 4
    }

}
