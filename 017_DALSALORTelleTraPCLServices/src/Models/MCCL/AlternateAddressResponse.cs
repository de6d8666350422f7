/*
 * Adds no members; it gives InterceptResponse a distinct type for alternate address replies.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class AlternateAddressResponse : InterceptResponse
    {
    }
}
