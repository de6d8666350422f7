// Stand-in for the MyChoice delivery planner (POST /mychoice/v1/shipments/details/AddressToken,
// the enrollment's token in the addresstoken header, body {startDate,endDate} yyyyMMdd): the
// seed's shipments going to the signed-in user's enrollment address (its postal code) scheduled
// or delivered in those dates, with their latest status and the enrollment's leave-at and vacation.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace TelleTraBackend
{
    public static class DeliveryPlannerEndpoints
    {
        public static void Map(Backend backend, WebApplication app)
        {
            BackendState state = backend.State;
            app.MapPost("/mychoice/v1/shipments/details/{path}", async (HttpContext context) =>
            {
                string addressToken = context.Request.Headers["addresstoken"];
                JsonNode body = await JsonNode.ParseAsync(context.Request.Body);
                string from = Backend.Text(body, "startDate") ?? "", to = Backend.Text(body, "endDate") ?? "99999999";
                lock (state.Lock)
                {
                    JsonObject e = MyChoiceEnrollmentEndpoints.Mine(state)?.Information;
                    if (e == null || (string)e["AddressToken"] != addressToken)
                        return Results.Json(new { Success = false, IsError = true, Response = new { Errors = new[] { new { Code = "1000", Message = "Unknown address token" } } } }, Backend.JsonOptions);
                    string postalCode = (string)e["DeliveryAddress"]?["PostalCode"];
                    var shipments = state.Shipments.Where(s => s.ShipTo?.PostalCode == postalCode)
                        .Where(s => string.CompareOrdinal(s.Delivered ? s.Latest.Date : s.ScheduledDelivery, from) >= 0 && string.CompareOrdinal(s.Delivered ? s.Latest.Date : s.ScheduledDelivery, to) <= 0).Select(s => new
                    {
                        ShipmentType = "INBOUND", s.TrackingNumber, StatusCode = s.Latest?.StatusCode, TrackStatusCode = s.Latest?.Type,
                        Status = s.Latest?.Description, StatusDescription = s.Latest?.Description, PackageQuantity = 1,
                        ScheduledDeliveryDate = s.Delivered ? null : s.ScheduledDelivery, DeliveryDate = s.Delivered ? s.Latest.Date : null,
                        ShipFromName = s.ShipperName, ShipFromCompany = s.ShipperName, ShipFromCity = s.ShipFrom?.City, ShipFromState = s.ShipFrom?.State,
                        ShipFromCountry = s.ShipFrom?.Country, DeliverToName = (string)e["PrimaryContactInfo"]?["FirstName"] + " " + (string)e["PrimaryContactInfo"]?["LastName"],
                        DeliveryAddressLine = (string)e["DeliveryAddress"]?["AddressLine1"], DeliverToCity = s.ShipTo.City, DeliverToState = s.ShipTo.State,
                        DeliverToPostalCode = s.ShipTo.PostalCode, DeliverToCountry = s.ShipTo.Country, ServiceTypeDescription = s.Service,
                        LeaveAtType = (string)e["DeliveryInstructions"]?["LeaveAt"]?["Code"], LeaveAtTypeDescription = (string)e["DeliveryInstructions"]?["LeaveAt"]?["Description"],
                        VacationStartDate = (string)e["VacationInformation"]?["VacationStartDate"], VacationEndDate = (string)e["VacationInformation"]?["VacationEndDate"]
                    }).ToList();
                    return Results.Json(new { Success = true, IsError = false, IsWarning = false, Response = new { AddressToken = addressToken, Shipments = shipments } }, Backend.JsonOptions);
                }
            });
        }
    }
}
