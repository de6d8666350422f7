/*
 * Reply type for redelivery to the user's address, adding nothing to InterceptResponse.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common.Interfaces;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class ReDeliverToMyAddressResponse : InterceptResponse
    {
  
    }
}
