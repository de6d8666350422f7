/*
 * Delegate type for callbacks that receive one string action.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Alerts
{
    public delegate void StandingOrderAlertsListener(string action);

}
