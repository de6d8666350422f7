// Stand-in for the backend's location finder: /rest/Locator (LocatorRequest) places the origin
// (a geocode, or an address line matched against the seed's places and locations), then lists the
// seed's locations inside the search radius, nearest first, filtered by the location types asked
// for (option type 01) and by access point id or status. An address it can't place gets error
// 350205, a search with nothing in range 350201. The answer also lists the location types and
// services (option type 03) that the country's locations offer, for the filters page.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace TelleTraBackend
{
    public static class LocatorEndpoints
    {
        private static readonly Dictionary<string, string> TypeNames = new Dictionary<string, string>
        {
            { "001", "DALSALOR Store" }, { "002", "DALSALOR Drop Box" }, { "003", "DALSALOR Customer Center" },
            { "018", "DALSALOR Access Point" }, { "019", "DALSALOR Access Point Locker" }
        };

        private static readonly Dictionary<string, string> ServiceNames = new Dictionary<string, string>
        {
            { "001", "Packaging Supplies" }, { "002", "Office Supplies" }, { "003", "Copy and Fax" },
            { "004", "Mailbox Rentals" }, { "009", "Notary Service" }, { "030", "DALSALOR Returns" }
        };

        public static void Map(Backend backend)
        {
            BackendState state = backend.State;
            backend.Rest("LocatorRequest", (request, context) =>
            {
                JsonNode origin = request["OriginAddress"];
                string country = Backend.Text(origin, "AddressKeyFormat.CountryCode") ?? "US";
                double? latitude = Number(Backend.Text(origin, "Geocode.Latitude"));
                double? longitude = Number(Backend.Text(origin, "Geocode.Longitude"));
                if (latitude == null || longitude == null)
                {
                    string line = Backend.Text(origin, "AddressKeyFormat.SingleLineAddress")?.Trim().ToUpperInvariant();
                    Place place = string.IsNullOrEmpty(line) ? null
                        : state.Places.FirstOrDefault(p => p.Names.Any(name => line.Contains(name)));
                    // The pickup-location variant names an access point and no address: the search starts there.
                    string pointId = Backend.Text(request, "LocationSearchCriteria.AccessPointSearch.PublicAccessPointID");
                    Location point = place == null && pointId != null ? state.Locations.FirstOrDefault(l => l.AccessPointId == pointId) : null;
                    if (place == null && point == null)
                        return Error("350205", "The address could not be found.");
                    latitude = place?.Latitude ?? point.Latitude;
                    longitude = place?.Longitude ?? point.Longitude;
                }

                bool metric = Backend.Text(request, "UnitOfMeasurement.Code") == "KM";
                double radius = Number(Backend.Text(request, "LocationSearchCriteria.SearchRadius")) ?? 100;
                int maximum = (int)(Number(Backend.Text(request, "LocationSearchCriteria.MaximumListSize")) ?? 50);
                var types = Backend.Items(request["LocationSearchCriteria"], "SearchOption")
                    .Where(option => Backend.Text(option, "OptionType.Code") == "01")
                    .SelectMany(option => Backend.Items(option, "OptionCode").Select(code => Backend.Text(code, "Code")))
                    .ToList();
                string accessPointId = Backend.Text(request, "LocationSearchCriteria.AccessPointSearch.PublicAccessPointID");
                bool accessPointsOnly = Backend.Text(request, "LocationSearchCriteria.AccessPointSearch.AccessPointStatus") == "01";

                var found = state.Locations
                    .Where(l => l.Country == country)
                    .Where(l => types.Count == 0 || types.Contains(l.Type))
                    .Where(l => accessPointId == null || l.AccessPointId == accessPointId)
                    .Where(l => !accessPointsOnly || l.AccessPointId != null)
                    .Select(l => new { Location = l, Distance = Distance(latitude.Value, longitude.Value, l.Latitude, l.Longitude) * (metric ? 1.609344 : 1) })
                    .Where(item => item.Distance <= radius)
                    .OrderBy(item => item.Distance)
                    .Take(maximum)
                    .ToList();
                if (found.Count == 0)
                    return Error("350201", "No locations were found.");

                var inCountry = state.Locations.Where(l => l.Country == country).ToList();
                return new
                {
                    LocatorResponse = new
                    {
                        Response = new { ResponseStatusCode = "1", ResponseStatusDescription = "Success" },
                        Geocode = new { Latitude = Text(latitude.Value), Longitude = Text(longitude.Value) },
                        SearchResults = new
                        {
                            AvailableLocationAttributes = new[]
                            {
                                Attribute("01", "Location", inCountry.Select(l => l.Type), TypeNames),
                                Attribute("03", "Additional Services", inCountry.SelectMany(l => l.Services), ServiceNames)
                            },
                            DropLocation = found.Select(item => ToDropLocation(item.Location, item.Distance, metric)).ToList()
                        }
                    }
                };
            });
        }

        private static object ToDropLocation(Location l, double distance, bool metric) => new
        {
            LocationID = l.LocationID,
            Distance = new { Value = distance.ToString("0.0", CultureInfo.InvariantCulture), UnitOfMeasurement = new { Code = metric ? "KM" : "MI", Description = metric ? "KILOMETERS" : "MILES" } },
            AddressKeyFormat = new
            {
                ConsigneeName = l.Name,
                AddressLine = l.AddressLine,
                PoliticalDivision2 = l.City,
                PoliticalDivision1 = l.State,
                PostcodePrimaryLow = l.PostalCode,
                CountryCode = l.Country
            },
            Geocode = new { Latitude = Text(l.Latitude), Longitude = Text(l.Longitude) },
            PhoneNumber = l.Phone,
            StandardHoursOfOperation = l.Hours,
            LocationAttribute = new[]
            {
                Attribute("01", "Location", new[] { l.Type }, TypeNames),
                Attribute("03", "Additional Services", l.Services, ServiceNames)
            }.Where(a => a != null).ToList(),
            AccessPointInformation = l.AccessPointId == null ? null : new { PublicAccessPointID = l.AccessPointId, AccessPointStatus = new { Code = "01", Description = "Active" } }
        };

        private static object Attribute(string type, string description, IEnumerable<string> codes, Dictionary<string, string> names)
        {
            var list = codes.Distinct().OrderBy(c => c).Select(c => new { Code = c, Description = names.TryGetValue(c, out var name) ? name : c, Name = names.TryGetValue(c, out var n) ? n : c }).ToList();
            return list.Count == 0 ? null : new { OptionType = new { Code = type, Description = description }, OptionCode = list };
        }

        private static object Error(string code, string description) => new
        {
            LocatorResponse = new { Response = new { ResponseStatusCode = "0", ResponseStatusDescription = "Failure", Error = new[] { new { ErrorSeverity = "Hard", ErrorCode = code, ErrorDescription = description } } } }
        };

        private static double? Number(string text) =>
            double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : (double?)null;

        private static string Text(double value) => value.ToString("0.0000", CultureInfo.InvariantCulture);

        /// <summary>Great-circle distance in miles.</summary>
        private static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double rad = Math.PI / 180;
            double a = Math.Pow(Math.Sin((lat2 - lat1) * rad / 2), 2)
                + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Pow(Math.Sin((lon2 - lon1) * rad / 2), 2);
            return 3958.8 * 2 * Math.Asin(Math.Sqrt(a));
        }
    }
}
