/*
 * The visitor identifier from the reply, held as the single string tntId.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse
{
    public class Id
    {
        public string tntId { get; set; }
    }
}
