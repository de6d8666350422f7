/*
 * Explicitly numbered from 0 to 5, so Activated is the default value.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels
{
    public enum ViewModelActivityType
    {
        Activated = 0,
        Deactivated = 1,
        AwaitingDecision = 2,
        AwaitingOption = 3,
        NotificationCreated = 4,
        Message = 5
    }
}
