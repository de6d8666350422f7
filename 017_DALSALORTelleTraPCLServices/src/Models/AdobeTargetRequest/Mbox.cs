/*
 * Names one requested mbox along with its index and profile parameters; index is an int, so an
 * index that is never set is sent as 0.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetRequest
{
    public class Mbox
    {
        public string name { get; set; }
        public int index { get; set; }
        public ProfileParameters profileParameters { get; set; }
    }
}
