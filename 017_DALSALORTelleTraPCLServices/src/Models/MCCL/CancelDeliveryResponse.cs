/*
 * Adds no members; it gives InterceptResponse a distinct type for delivery cancellation replies.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class CancelDeliveryResponse : InterceptResponse
    {
    }
}
