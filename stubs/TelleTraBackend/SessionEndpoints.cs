// Stand-in for the backend's web session store: /rest/DALSALORSession keeps key/value pairs that
// the app hands to its web pages (SetData) and reads back (GetData, as a JSON list of Key/Value).
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TelleTraBackend
{
    public static class SessionEndpoints
    {
        public static void Map(Backend backend)
        {
            BackendState state = backend.State;
            backend.Rest("DALSALORSessionSetDataRequest", (request, context) =>
            {
                foreach (JsonNode data in Backend.Items(request, "SessionData"))
                {
                    string key = Backend.Text(data, "DataKey");
                    if (key != null)
                        state.SessionData[key] = Backend.Text(data, "DataValue");
                }
                return new { DALSALORSessionSetDataResponse = new { Response = Backend.Status() } };
            });
            backend.Rest("DALSALORSessionGetDataRequest", (request, context) =>
            {
                var keys = Backend.Items(request, "RequestKey").Select(k => k.ToString()).ToList();
                var pairs = state.SessionData.Where(p => keys.Count == 0 || keys.Contains(p.Key))
                    .Select(p => new { Key = p.Key, Value = p.Value }).ToList();
                return new { DALSALORSessionGetDataResponse = new { Response = Backend.Status(), ResponseValue = JsonSerializer.Serialize(pairs) } };
            });
        }
    }
}
