/*
 * Has no JsonProperty attributes, so by default the serializer uses the C# property names.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.MCCL
{
    public class McclResponseObject
    {
        public bool IsSuccess { get; set; }

        public string ErrorCode { get; set; }

        public string ErrorDescription { get; set; }
    }
}
