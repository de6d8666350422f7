/*
 * Six values numbered 0 to 5; Surepost is the default.
 */
namespace DALSALOR.TelleTra.Forms.Views.ViewModels.Tracking
{
    public enum TapActionEnum
    {
        Surepost,
        Authorize,
        LeaveAt,
        SecurityCode,
        CDW,
        DCO
    }
}
