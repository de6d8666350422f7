/*
 * ELIGIBLE is 0, the default; YES and yes alias it.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public enum Eligibility
    {
        ELIGIBLE,
        NOT_ELIGIBLE,
        UNKNOWN,
        YES = ELIGIBLE,
        yes = ELIGIBLE
    };
}
