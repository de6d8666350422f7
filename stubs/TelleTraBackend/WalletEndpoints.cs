// Stand-in for the backend's wallet pass service: POST /upsaccesspoint/v1/wallet/pass makes a
// pass for a shipment held at an access point (its number, the access point, the pickup-by date)
// and answers it base64-encoded in BICresponse.LabelData; other numbers get 400.
using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace TelleTraBackend
{
    public static class WalletEndpoints
    {
        public static void Map(Backend backend, WebApplication app)
        {
            BackendState state = backend.State;
            app.MapPost("/upsaccesspoint/v1/wallet/pass", async (HttpContext context) =>
            {
                JsonNode body = await JsonNode.ParseAsync(context.Request.Body);
                lock (state.Lock)
                {
                    Shipment shipment = state.FindShipment(Backend.Text(body, "trackingNumber"));
                    Location point = shipment?.AccessPointId == null ? null : state.Locations.FirstOrDefault(l => l.AccessPointId == shipment.AccessPointId);
                    if (point == null)
                        return Results.Json(new { response = new { errors = new[] { new { code = "9650002", message = "No pass for this shipment." } } } }, Backend.JsonOptions, statusCode: 400);
                    var pass = new
                    {
                        trackingNumber = shipment.TrackingNumber,
                        accessPoint = point.Name,
                        address = point.AddressLine + ", " + point.City + ", " + point.State + " " + point.PostalCode,
                        pickupByDate = Backend.Text(body, "pickupByDate") ?? shipment.ScheduledDelivery
                    };
                    string labelData = Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(pass)));
                    return Results.Json(new { BICresponse = new { LabelData = labelData } }, Backend.JsonOptions);
                }
            });
        }
    }
}
