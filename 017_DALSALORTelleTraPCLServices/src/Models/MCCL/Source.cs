/*
 * Two source values, Ep as 0 and Qv as 1.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
	
    public enum Source
    {
        Ep,
        Qv
    };
}
