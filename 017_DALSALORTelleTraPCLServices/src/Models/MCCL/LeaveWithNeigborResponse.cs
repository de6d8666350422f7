/*
 * Adds no members to InterceptResponse. MyChoiceLeaveWithNeigborResponse wraps it under the
 * response key.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class LeaveWithNeigborResponse: InterceptResponse
    {
       
    }
}
