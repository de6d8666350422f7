// Stand-in for the backend's track history service: /rest/TrackHistory keeps the signed-in
// user's tracked numbers with their nicknames (retrieve, update or nickname only, delete); each
// answer lists the history as it now stands, with each number's current status.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace TelleTraBackend
{
    public static class TrackHistoryEndpoints
    {
        public static void Map(Backend backend)
        {
            BackendState state = backend.State;
            backend.Rest("TrackHistoryRetrieveRequest", (request, context) =>
                state.SignedIn == null ? ProfileEndpoints.NotSignedIn() : Answer(state, state.SignedIn));
            backend.Rest("TrackHistoryUpdateRequest", (request, context) =>
            {
                User user = state.SignedIn;
                if (user == null)
                    return ProfileEndpoints.NotSignedIn();
                string nicknameOnly = Backend.Text(request, "UpdateNicknameOnlyIndicator");
                bool onlyNickname = nicknameOnly == "Y" || string.Equals(nicknameOnly, "true", StringComparison.OrdinalIgnoreCase);
                foreach (JsonNode data in Backend.Items(request, "TrackHistoryData"))
                {
                    string number = Backend.Text(data, "InquiryNumber")?.Trim().ToUpperInvariant();
                    if (string.IsNullOrEmpty(number))
                        return Backend.Fault("151018", "Invalid tracking number");
                    HistoryItem item = user.TrackHistory.FirstOrDefault(h => h.InquiryNumber == number);
                    if (item == null)
                    {
                        if (onlyNickname)
                            return Backend.Fault("151044", "The number is not in the track history");
                        item = new HistoryItem { InquiryNumber = number };
                        user.TrackHistory.Add(item);
                    }
                    string nickname = Backend.Text(data, "InquiryNickname");
                    if (nickname != null || onlyNickname)
                        item.InquiryNickname = nickname ?? "";
                    if (!onlyNickname)
                        item.LastTrackedTimeStamp = Backend.Text(data, "LastTrackedTimeStamp") ?? DateTime.UtcNow.ToString("yyyyMMddHHmmss");
                }
                return Answer(state, user);
            });
            backend.Rest("TrackHistoryDeleteRequest", (request, context) =>
            {
                User user = state.SignedIn;
                if (user == null)
                    return ProfileEndpoints.NotSignedIn();
                string number = Backend.Text(request, "InquiryNumber")?.Trim();
                user.TrackHistory.RemoveAll(h => string.Equals(h.InquiryNumber, number, StringComparison.OrdinalIgnoreCase));
                return Answer(state, user);
            });
        }

        private static object Answer(BackendState state, User user) => new
        {
            TrackHistoryResponse = new
            {
                Response = Backend.Status(),
                TrackHistoryData = user.TrackHistory.OrderByDescending(h => h.LastTrackedTimeStamp, StringComparer.Ordinal).Select(h =>
                {
                    Shipment shipment = state.FindShipment(h.InquiryNumber);
                    var status = shipment == null ? ((string)null, (string)null) : TrackEndpoints.CurrentStatus(shipment);
                    TrackingEvent latest = shipment?.Latest;
                    return new
                    {
                        InquiryNumber = h.InquiryNumber,
                        InquiryNickname = h.InquiryNickname,
                        StatusCode = status.Item1,
                        StatusDescription = status.Item2,
                        LastActivityScanTimeStamp = latest == null ? null : latest.Date + latest.Time,
                        LastTrackedTimeStamp = h.LastTrackedTimeStamp,
                        NumberType = "01",
                        SavedStatus = "Y"
                    };
                }).ToList()
            }
        };
    }
}
