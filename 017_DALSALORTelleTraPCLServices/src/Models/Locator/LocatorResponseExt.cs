/*
 * Wraps a LocatorResponse in the WebServiceResponseExt base and adds no logic of its own.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public class LocatorResponseExt : WebServiceResponseExt
    {
        public LocatorResponse LocatorResponse { get; set; }
    }
}
