using DALSALOR.WIFI.ViewModels;

namespace DALSALOR.WIFI.Connection
{
    /// <summary>
    /// Requests to the gateway: the JSON is posted to url and the reply body returned, or "" when
    /// the gateway does not answer (5 s limits). The posting itself is CommandCountViewModel.remoteData.
    /// </summary>
    public static class ServerConnection
    {
        public static string SendAndReceive(string sendJson, string url)
        {
            return CommandCountViewModel.remoteData(url, sendJson);
        }
    }
}
