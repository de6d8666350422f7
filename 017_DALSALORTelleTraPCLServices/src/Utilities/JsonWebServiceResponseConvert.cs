using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    /// <summary>
    /// Lets a JSON field hold either a single object or an array; both are read as List&lt;T&gt;.
    /// </summary>
    public class JsonWebServiceResponseConvert<T> : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(string)) || (objectType == typeof(List<T>));
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            JToken t = JToken.FromObject(value);

            if (t.Type != JTokenType.Object)
            {
                t.WriteTo(writer);
            }
            else
            {
                JObject o = (JObject)t;
                IList<string> propertyNames = o.Properties().Select(p => p.Name).ToList();
                // When writing, a "Keys" array listing the object's property names is added as its
                // first property.
                o.AddFirst(new JProperty("Keys", new JArray(propertyNames)));
                o.WriteTo(writer);
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var retValue = new object();

            // A null (as the app's own cache writes an unset list) stays null.
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            if (reader.TokenType == JsonToken.StartObject || reader.TokenType == JsonToken.String)
            {
                // A lone object or string is wrapped as a one-item list, so callers always receive
                // a list.
                T instance = (T)serializer.Deserialize(reader, typeof(T));
                retValue = new List<T>() { instance };
            }            
            else if (reader.TokenType == JsonToken.StartArray)
            {
                retValue = serializer.Deserialize(reader, objectType);                
            }

            else if (reader.TokenType == JsonToken.Null)
            {
                // A null (as the cache writes an empty field back) stays null: a bare object
                // can't be set on the list property.
                retValue = null;
            }

            // Any other token type returns a bare object rather than a list.
            return retValue;
        }
    }
}
