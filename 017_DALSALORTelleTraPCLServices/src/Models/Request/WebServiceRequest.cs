using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Request
{
    /// <summary>
    /// Base of every request body sent to the backend. A JsonRequest carries one of these and
    /// names it by its class name on the wire, so each endpoint can tell the operations apart.
    /// </summary>
    public abstract class WebServiceRequest
    {
    }
}
