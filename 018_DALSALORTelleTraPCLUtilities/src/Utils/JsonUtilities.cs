using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    /// <summary>
    /// JSON text to objects, for bodies that arrive outside the connection managers: error bodies
    /// carried by the HTTP exceptions, embedded resources, web-hosted lists. Text that is not
    /// valid JSON for the type is reported and gives default(T) (null), which callers already treat
    /// as "no response".
    /// </summary>
    public static class JsonUtilities
    {
        /// <summary>
        /// Reads the JSON text into a T. Despite the name this parses; it does not write JSON.
        /// </summary>
        public static T ConvertToJson<T>(this string json)
        {
            return ConvertJsonToClass<T>(json);
        }

        public static T ConvertJsonToClass<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return default(T);
            }
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException ex)
            {
                ExceptionHandler.Handle(ex, "ConvertJsonToClass");
                return default(T);
            }
        }

        /// <summary>
        /// Parses a JSON object for dynamic access (jObject["key"]). Invalid or empty text throws,
        /// as JObject.Parse does; the callers catch it.
        /// </summary>
        public static JObject ConvertJsonToJObject(string json)
        {
            return JObject.Parse(json);
        }
    }
}
