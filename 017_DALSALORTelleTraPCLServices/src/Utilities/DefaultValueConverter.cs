using System;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.PCL.Services.Utilities
{
    /// <summary>
    /// Writes a blank string as the backend's "leave unchanged" value ("nochange"), so a field the
    /// user left blank does not clear the stored one. Reading keeps the value as sent.
    /// </summary>
    public class DefaultValueConverter : JsonConverter
    {
        public const string NO_CHANGE = "nochange";

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(string);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var text = value as string;
            writer.WriteValue(string.IsNullOrWhiteSpace(text) ? NO_CHANGE : text);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return reader.Value?.ToString();
        }
    }
}
