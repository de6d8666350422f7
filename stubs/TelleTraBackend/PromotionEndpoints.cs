// Stand-in for the backend's promotions service: POST /promotions/v1/content answers, for each
// package asked about, the seed's promotions of that shipment's shipper.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace TelleTraBackend
{
    public static class PromotionEndpoints
    {
        public static void Map(Backend backend, WebApplication app)
        {
            BackendState state = backend.State;
            app.MapPost("/promotions/v1/content", async (HttpContext context) =>
            {
                JsonNode body = await JsonNode.ParseAsync(context.Request.Body);
                lock (state.Lock)
                {
                    var numbers = (body?["packageList"] as JsonArray ?? new JsonArray())
                        .SelectMany(group => group as JsonArray ?? new JsonArray())
                        .Select(package => Backend.Text(package, "trackingNumber"))
                        .Where(number => number != null)
                        .ToList();
                    var list = numbers.Select(number =>
                    {
                        Shipment shipment = state.FindShipment(number);
                        return state.Promotions.Where(p => shipment != null && p.Shipper == shipment.ShipperName).Select(p => new
                        {
                            TrackingNumber = shipment.TrackingNumber,
                            ShipperName = p.Shipper,
                            Title = p.Title,
                            Description = p.Text,
                            Label = p.Title,
                            ShipperURL = "http://" + context.Request.Host + p.Link
                        }).ToList();
                    }).Where(group => group.Count > 0).ToList();
                    return Results.Json(new { PromotionList = list }, Backend.JsonOptions);
                }
            });
        }
    }
}
