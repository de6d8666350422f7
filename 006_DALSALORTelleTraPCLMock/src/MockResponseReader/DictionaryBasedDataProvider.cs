/*
 * A key-value store seeded from an embedded JSON resource whose root must be an object. Each
 * top-level property is kept as its compact JSON text. Derived classes read a value by
 * deserializing that text to the requested type and write one by serializing it back, so every
 * stored value stays a JSON string.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;

namespace DALSALOR.TelleTra.PCL.Mock.MockResponseReader
{
    public abstract class DictionaryBasedDataProvider
    {
        private readonly IDictionary<string, object> _data;

        public DictionaryBasedDataProvider(string resourceName)
        {
            var mockFileReader = new MockFileReader();
            var ecosystemProperties = mockFileReader.FromEmbeddedResource(resourceName);
            // A nested object or array stays as one JSON string under its top-level name; a root
            // that is not a JSON object makes JObject.Parse throw.
            _data = JObject.Parse(ecosystemProperties).Properties().ToDictionary(p => p.Name, p => (object)p.Value.ToString(Formatting.None));
        }

        protected T GetValue<T>(string key, T defaultValue)
        {
            if (_data.TryGetValue(key, out var value))
            {
                // Only a missing key falls back to defaultValue; a stored JSON null is
                // deserialized as it is rather than replaced.
                return JsonConvert.DeserializeObject<T>(value.ToString());
            }
            return defaultValue;
        }

        protected void SetValue<T>(string key, T value)
        {
            _data[key] = JsonConvert.SerializeObject(value);
        }

        protected bool Remove(string key) => _data.Remove(key);

        protected void Clear() => _data.Clear();

        protected bool Contains(string key) => _data.ContainsKey(key);
    }
}
