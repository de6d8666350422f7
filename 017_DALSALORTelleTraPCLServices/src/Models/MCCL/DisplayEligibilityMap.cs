/*
 * Has no properties, so under default settings Newtonsoft skips every key of a
 * displayEligibilityMap object and yields an empty instance.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class DisplayEligibilityMap
    {
    }
}
