/*
 * Empty placeholder type with no members or serialized properties.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class AddressInfo
    {
    }   
}
