/*
 * Clone deep-copies an object by a Newtonsoft.Json round trip, so only members that serialize
 * survive; a null source gives default(T).
 */
using Newtonsoft.Json;
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public static class ExtensionMethods
    {
        public static T Clone<T>(this T source) where T : new() {
            if(source == null)
                return default(T);
            var serializedModel = JsonConvert.SerializeObject(source);
            return JsonConvert.DeserializeObject<T>(serializedModel);
        }
    }
}
