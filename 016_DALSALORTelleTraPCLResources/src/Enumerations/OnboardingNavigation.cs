/*
 * Four onboarding destinations, numbered 0 to 3 in declaration order.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum OnboardingNavigation
    {
        DeliveryOptions,
        Tracking,
        Shipping,
        Home
    }
}
