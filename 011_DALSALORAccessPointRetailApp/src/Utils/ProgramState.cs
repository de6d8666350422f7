/*
 * Access point program states with explicit codes. The members are declared out of numeric order,
 * and ACTIVE_AVAILABLE (1) is the smallest.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public enum ProgramState
    {
        PENDING = 4,
        ACTIVE_AVAILABLE = 1,
        ACTIVE_UNAVAILABLE = 7,
        SUSPENDED = 6,
        TERMINATED = 8
    }
}
