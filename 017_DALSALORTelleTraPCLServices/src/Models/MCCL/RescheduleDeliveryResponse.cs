/*
 * Reschedule-delivery reply type, adding nothing to InterceptResponse.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common.Interfaces;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class RescheduleDeliveryResponse : InterceptResponse
    {
    }
}
