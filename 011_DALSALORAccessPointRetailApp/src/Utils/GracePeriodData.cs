/*
 * Carries a grace-period check result: whether it is exceeded and how many days remain. The
 * constructor sets both, and the setters stay public.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public class GracePeriodData
    {
        public bool GracePeriodExceeded { get; set; }

        public int RemainingDays { get; set; }
        public GracePeriodData(bool exceeded, int remainingDays)
        {
            GracePeriodExceeded = exceeded;
            RemainingDays = remainingDays;
        }
    }
}
