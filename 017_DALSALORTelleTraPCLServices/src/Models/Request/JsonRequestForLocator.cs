/*
 * Builds the JSON text for a locator call by placing LocatorRequest under its own property name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DALSALOR.TelleTra.PCL.Services.Models.Request
{
    /// <summary>
    /// Envelope for the locator endpoint: the body is {"LocatorRequest": {...}}.
    /// </summary>
    public class JsonRequestForLocator
    {
        public WebServiceRequest LocatorRequest { get; set; }

        public string ConvertToJson<T>() where T : JsonRequestForLocator
        {
            var serializer = JsonRequestSerializer.Create();
            var body = new JObject();
            // When LocatorRequest is null, the result is just {}.
            if (LocatorRequest != null)
            {
                // JToken.FromObject serializes by runtime type, so the fields of a
                // WebServiceRequest subclass are written, using the project serializer's settings.
                body.Add(nameof(LocatorRequest), JToken.FromObject(LocatorRequest, serializer));
            }
            // Formatting.None gives compact one-line JSON.
            return body.ToString(Formatting.None);
        }
    }
}
