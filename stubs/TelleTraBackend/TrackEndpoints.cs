// Stand-in for the backend's tracking service: /rest/Track (Track30Request) answers each known
// number's shipment, package, addresses, delivery date and scan events from BackendState; an
// unknown number gets fault 151044 (no information), a malformed one 151018 (invalid number).
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace TelleTraBackend
{
    public static class TrackEndpoints
    {
        /// <summary>The service code of SurePost (one of those the app counts as SurePost).</summary>
        private const string SurePostCode = "092";

        private static readonly Regex WellFormed = new Regex("^(1Z[0-9A-Z]{16}|[0-9]{10,34}|[A-Z]{1,2}[0-9]{9,20}[A-Z]{0,2})$");

        public static void Map(Backend backend)
        {
            BackendState state = backend.State;
            backend.Rest("Track30Request", (request, context) =>
            {
                string number = Backend.Text(request, "InquiryNumber")?.Trim().ToUpperInvariant() ?? "";
                if (!WellFormed.IsMatch(number))
                    return Backend.Fault("151018", "Invalid tracking number");
                Shipment shipment = state.FindShipment(number);
                if (shipment == null)
                    return Backend.Fault("151044", "No tracking information available");
                return new
                {
                    TrackResponse = new
                    {
                        Response = Backend.Status(),
                        Shipment = new[] { ToShipment(shipment, state) },
                        MychoiceResponse = state.SignedIn == null ? null : DeliveryInterceptEndpoints.MyChoice(shipment, state.SignedIn, state)
                    }
                };
            });
        }

        /// <summary>The current status as the app reads it: the newest event's status code and text.</summary>
        public static (string Code, string Description) CurrentStatus(Shipment shipment)
        {
            TrackingEvent latest = shipment.Latest;
            return (latest?.StatusCode ?? "003", latest?.Description ?? "Label Created");
        }

        private static object Address(PostalAddress address) => address == null ? null : new
        {
            City = address.City,
            StateProvinceCode = address.State,
            PostalCode = address.PostalCode,
            CountryCode = address.Country
        };

        private static object ToShipment(Shipment shipment, BackendState state)
        {
            var pickup = DeliveryChangeLocations.PickupPoint(state, shipment);
            var status = CurrentStatus(shipment);
            var currentStatus = new { Code = status.Code, Description = status.Description };
            TrackingEvent delivered = shipment.EventsNewestFirst.FirstOrDefault(e => e.Type == "D");
            var deliveryDetail = delivered != null
                ? new[] { new { Type = new { Code = "04", Description = "Delivered On" }, Date = delivered.Date, Time = delivered.Time } }
                : new[] { new { Type = new { Code = "03", Description = "Scheduled Delivery" }, Date = shipment.ScheduledDelivery, Time = (string)null } };
            var weight = new { UnitOfMeasurement = new { Code = "LBS" }, Weight = shipment.Weight };
            var activity = shipment.EventsNewestFirst.Select(e => new
            {
                ActivityLocation = new
                {
                    Address = new { City = e.City, StateProvinceCode = e.State, CountryCode = "US" },
                    SignedForByName = e.Type == "D" ? shipment.SignedBy : null
                },
                Status = new { Type = e.Type, ActivityType = e.Type, Description = e.Description, Code = e.StatusCode, StatusCode = e.StatusCode },
                Date = e.Date,
                Time = e.Time
            }).ToList();
            return new
            {
                InquiryNumber = new { Code = "01", Description = "ShipmentIdentificationNumber", Value = shipment.TrackingNumber },
                ShipmentType = new { Code = "01", Description = "Small Package" },
                // An upgraded SurePost parcel: G (to Ground) unless the upgrade made a change of its own.
                DCOTypeRequested = shipment.Changes.Type ?? (shipment.Changes.Upgraded ? "G" : null),
                UpgradeStatus = shipment.Changes.Upgraded ? "S" : null,
                ServiceLevel = shipment.Changes.Upgraded ? new
                {
                    OriginalServiceLevelCode = SurePostCode,
                    OriginalBrandedServiceDescription = shipment.Changes.OriginalService,
                    BusServiceLevelCode = "003",
                    BrandedServiceDescription = shipment.Service
                } : null,
                ShipmentAddress = new object[]
                {
                    new { Type = new { Code = "01", Description = "Shipper Address" }, CompanyName = shipment.ShipperName, Address = Address(shipment.ShipFrom) },
                    new { Type = new { Code = "02", Description = "ShipTo Address" }, Address = Address(shipment.ShipTo) }
                },
                ShipmentWeight = weight,
                Service = new { Code = DeliveryInterceptEndpoints.IsSurePost(shipment) ? SurePostCode : "003", Description = shipment.Service },
                CurrentStatus = currentStatus,
                PickupDate = shipment.Events.Where(e => e.Type == "P").Select(e => e.Date).FirstOrDefault(),
                DeliveryDetail = deliveryDetail,
                SignedForByName = delivered != null ? shipment.SignedBy : null,
                Package = new[]
                {
                    new
                    {
                        TrackingNumber = shipment.TrackingNumber,
                        CurrentStatus = currentStatus,
                        PackageWeight = weight,
                        DeliveryDetail = deliveryDetail,
                        PackageAddress = new object[]
                        {
                            new { Type = new { Code = "01", Description = "Shipper Address" }, Address = Address(shipment.ShipFrom) },
                            new { Type = new { Code = "02", Description = "ShipTo Address" }, Address = Address(shipment.ShipTo) },
                            pickup.Address
                        },
                        Redirect = pickup.Redirect,
                        Activity = activity
                    }
                }
            };
        }
    }
}
