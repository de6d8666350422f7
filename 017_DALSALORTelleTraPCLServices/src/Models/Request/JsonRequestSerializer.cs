using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DALSALOR.TelleTra.PCL.Services.Models.Request
{
    /// <summary>
    /// Writer settings shared by the request envelopes: member names as declared, nulls left out,
    /// enums as their names.
    /// </summary>
    internal static class JsonRequestSerializer
    {
        internal static JsonSerializer Create()
        {
            var serializer = new JsonSerializer
            {
                NullValueHandling = NullValueHandling.Ignore,
                DateTimeZoneHandling = DateTimeZoneHandling.Utc
            };
            serializer.Converters.Add(new StringEnumConverter());
            return serializer;
        }
    }
}
