/*
 * Top-level reply: an int status, request and client strings, the visitor Id, the edge host name,
 * and the executed mboxes with their options.
 */
using DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.AdobeTargetResponse
{
    public class AdobeTargetResponse
    {
        public int status { get; set; }
        public string requestId { get; set; }
        public string client { get; set; }
        public Id id { get; set; }
        public string edgeHost { get; set; }
        public Execute execute { get; set; }
    }
}
