// Stand-in for the delivery-change location search: POST /deliverychange/v1/locations lists the
// seed's locations near the search address (or the consignee's postal code), nearest first: access
// points for a redirect (interceptOption RETAIL/URETAIL), stores and customer centers for a will
// call (WC/SDWC/UWC); the filters STAFFED_LOCATIONS_ONLY and LOCKER_LOCATIONS_ONLY leave lockers out
// or keep only them. A place it can't find, or nothing in range, gets code 900 (no locations).
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace TelleTraBackend
{
    public static class DeliveryChangeLocations
    {
        public static object ToMccl(Location l, Shipment s, double distance = 0) => new
        {
            locationId = l.LocationID,
            publicLocationId = l.AccessPointId ?? l.LocationID,
            name = l.Name,
            locationType = l.Type,
            customerCenter = l.Type == "001",
            storeAddress = new { addressLine1 = l.AddressLine, city = l.City, state = l.State, postalCode = l.PostalCode, countryCode = l.Country },
            storeContactInfo = new { telephone = l.Phone },
            latitude = l.Latitude.ToString(CultureInfo.InvariantCulture),
            longitude = l.Longitude.ToString(CultureInfo.InvariantCulture),
            distance = distance.ToString("0.0", CultureInfo.InvariantCulture),
            distanceUOM = "MI",
            serviceOfferingCodeDesc = l.Hours,
            upslocker = l.Type == "019"
        };

        /// <summary>The will-call facility of a shipment: the customer center nearest its ship-to address.</summary>
        public static Location Facility(BackendState state, Shipment s)
        {
            string line = ((s.ShipTo?.PostalCode ?? "") + " " + (s.ShipTo?.City ?? "")).ToUpperInvariant();
            Place place = state.PlaceIn(line);
            return place == null ? null : state.Locations.Where(l => l.Type == "001")
                .OrderBy(l => LocatorEndpoints.Distance(place.Latitude, place.Longitude, l.Latitude, l.Longitude)).FirstOrDefault();
        }

        /// <summary>
        /// The access point a redirected shipment waits at, as the track answer's package names it: an
        /// address of type 05 and the Redirect block (its public id, which the details page looks up
        /// on the locator); nulls when the shipment is not redirected to one.
        /// </summary>
        public static (object Address, object Redirect) PickupPoint(BackendState state, Shipment s)
        {
            Location l = state.Locations.FirstOrDefault(x => x.LocationID == s.Changes.LocationId && x.AccessPointId != null);
            return l == null ? (null, null) : (
                new { Type = new { Code = "05", Description = "Access Point" }, Address = new { AddressLine = new[] { l.AddressLine }, City = l.City, StateProvinceCode = l.State, PostalCode = l.PostalCode, CountryCode = l.Country } },
                new { CompanyName = l.Name, LocationID = l.AccessPointId, PickupDate = s.ScheduledDelivery });
        }

        public static void Map(Backend backend, WebApplication app)
        {
            // The search names no shipment: the session alone is checked, and the search address's country is used.
            app.MapPost("/deliverychange/v1/locations", (HttpContext context) => DeliveryInterceptEndpoints.Call(backend, context, "", (s, user, body) =>
            {
                BackendState state = backend.State;
                JsonNode search = body["searchAddress"];
                string line = string.Join(" ", new[] { "addressInfo.postalCode", "addressInfo.city", "addressInfo.addressLine1" }
                    .Select(p => Backend.Text(search, p)).Where(t => !string.IsNullOrWhiteSpace(t))).ToUpperInvariant();
                if (line.Length == 0)
                    line = (Backend.Text(body, "consigneeAddressZipCode") ?? "").ToUpperInvariant();
                Place place = state.PlaceIn(line);
                if (place == null)
                    return DeliveryInterceptEndpoints.Refuse("900", "No locations were found.");
                string option = Backend.Text(body, "interceptOption") ?? "RETAIL";
                // AL: access points and stores; UR or a retail option: access points; a will call: stores.
                bool accessPoints = option.Contains("RETAIL") || option == "UR" || option == "AL", stores = !accessPoints || option == "AL";
                double radius = double.TryParse(Backend.Text(body, "searchRadius"), NumberStyles.Float, CultureInfo.InvariantCulture, out var r) ? r : 25;
                int maximum = int.TryParse(Backend.Text(body, "maximumResults"), out var m) ? m : 20;
                var filters = Backend.Items(body, "locationFilters").Select(f => f?.ToString()).ToList();
                var found = state.Locations
                    .Where(l => l.Country == (Backend.Text(search, "addressInfo.countryCode") ?? "US")
                        && ((accessPoints && l.AccessPointId != null) || (stores && (l.Type == "001" || l.Type == "002")))
                        && !(filters.Contains("STAFFED_LOCATIONS_ONLY") && l.Type == "019") && (!filters.Contains("LOCKER_LOCATIONS_ONLY") || l.Type == "019"))
                    .Select(l => (Location: l, Miles: LocatorEndpoints.Distance(place.Latitude, place.Longitude, l.Latitude, l.Longitude)))
                    .Where(p => p.Miles <= radius).OrderBy(p => p.Miles).Take(maximum).ToList();
                if (found.Count == 0)
                    return DeliveryInterceptEndpoints.Refuse("900", "No locations were found.");
                return Results.Json(new
                {
                    response = new
                    {
                        statusCode = "000",
                        success = true,
                        centerPointLatitude = place.Latitude.ToString(CultureInfo.InvariantCulture),
                        centerPointLongitude = place.Longitude.ToString(CultureInfo.InvariantCulture),
                        dalsalorLocations = found.Select(p => ToMccl(p.Location, s, p.Miles)).ToList()
                    }
                }, Backend.JsonOptions);
            }));
        }
    }
}
