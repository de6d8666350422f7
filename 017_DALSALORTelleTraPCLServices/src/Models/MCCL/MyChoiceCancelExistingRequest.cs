/*
 * Adds no members, so it sends exactly the InterceptRequest fields.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class MyChoiceCancelExistingRequest : InterceptRequest
    {
       
    }
}
