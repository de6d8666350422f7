using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.Request
{
    /// <summary>
    /// JSON envelope for the /rest endpoints. The body is an object whose key is the request's
    /// class name (for example "LoginSubmitUserIdRequest") and, when set, a "DALSALORSecurity"
    /// header beside it. Null members are left out.
    /// </summary>
    public class JsonRequest
    {
        public JsonRequest()
        {
        }

        public JsonRequest(WebServiceRequest webServiceRequest)
        {
            WebServiceRequest = webServiceRequest;
        }

        public WebServiceRequest WebServiceRequest { get; set; }

        public DALSALORSecurity DALSALORSecurity { get; set; }

        /// <summary>
        /// Serializes the envelope of type T (this class or a derived one).
        /// </summary>
        public virtual string ConvertToJson<T>() where T : JsonRequest
        {
            var serializer = JsonRequestSerializer.Create();
            var body = new JObject();
            if (DALSALORSecurity != null)
            {
                body.Add(nameof(DALSALORSecurity), JToken.FromObject(DALSALORSecurity, serializer));
            }
            if (WebServiceRequest != null)
            {
                body.Add(WebServiceRequest.GetType().Name, JToken.FromObject(WebServiceRequest, serializer));
            }
            return body.ToString(Formatting.None);
        }
    }
}
