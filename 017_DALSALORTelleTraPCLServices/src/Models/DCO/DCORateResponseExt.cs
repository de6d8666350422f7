/*
 * Wraps a DCORateResponse payload in a subclass of WebServiceResponseExt, through one settable
 * property that starts as null.
 */
using Newtonsoft.Json;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Services.Models.Response;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class DCORateResponseExt : WebServiceResponseExt
    {
        public DCORateResponse DCORateResponse { get; set; }
    }
}
