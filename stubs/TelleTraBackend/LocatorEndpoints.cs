// Stand-in for the backend's location finder: /rest/Locator (LocatorRequest) places the origin
// (a geocode, or an address line matched against the seed's places and locations), then lists the
// seed's locations inside the search radius, nearest first, filtered by the filter page's search
// options (option type 02: any of the location types asked for; 03: every service asked for; 04:
// the programs), by the opening hours asked for (a day and a time span) and by access point id or
// status, by the drop-off deadline asked for (service search: the location's latest drop-off for the
// service code at or after the time) and sorted as asked (SortCriteria: DISTANCE, NAME, OPEN_LATE:
// latest closing today first). An address it can't place gets error 350205, a search with nothing in range 350201. The
// answer also lists the location types and services that the country's locations offer; request
// option 24 asks for that list alone, for the filter page.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TelleTraBackend
{
    public static class LocatorEndpoints
    {
        private static readonly Dictionary<string, string> TypeNames = new Dictionary<string, string>
        {
            { "04", "DALSALOR Store" }, { "03", "DALSALOR Drop Box" }, { "01", "DALSALOR Customer Center" },
            { "15", "DALSALOR Access Point" }, { "16", "DALSALOR Access Point Locker" }
        };

        // The filter page's location type codes (option type 02) of the seed's location types
        // (001 customer center and 002 store as in LocationsContants; 003 a drop box).
        private static readonly Dictionary<string, string> FilterTypes = new Dictionary<string, string>
        {
            { "001", "01" }, { "002", "04" }, { "003", "03" }, { "018", "15" }, { "019", "16" }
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
                var inCountry = state.Locations.Where(l => l.Country == country).ToList();
                if (Backend.Items(request["Request"], "RequestOption").Any(option => option?.ToString() == "24"))
                    return Answer(null, null, inCountry, Enumerable.Empty<object>());
                double? latitude = Number(Backend.Text(origin, "Geocode.Latitude"));
                double? longitude = Number(Backend.Text(origin, "Geocode.Longitude"));
                if (latitude == null || longitude == null)
                {
                    string line = Backend.Text(origin, "AddressKeyFormat.SingleLineAddress")?.Trim().ToUpperInvariant();
                    Place place = string.IsNullOrEmpty(line) ? null
                        : state.PlaceIn(line);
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
                var options = Backend.Items(request["LocationSearchCriteria"], "SearchOption")
                    .ToLookup(option => Backend.Text(option, "OptionType.Code"), option => Backend.Items(option, "OptionCode").Select(code => Backend.Text(code, "Code")));
                var types = options["02"].SelectMany(codes => codes).ToList();
                var services = options["03"].Concat(options["04"]).SelectMany(codes => codes).ToList();
                string accessPointId = Backend.Text(request, "LocationSearchCriteria.AccessPointSearch.PublicAccessPointID");
                bool accessPointsOnly = Backend.Text(request, "LocationSearchCriteria.AccessPointSearch.AccessPointStatus") == "01";
                string openDay = Backend.Text(request, "LocationSearchCriteria.OpenTimeCriteria.DayOfWeekCode");
                string dropOffBy = Backend.Text(request, "LocationSearchCriteria.ServiceSearch.Time");
                string dropOffService = Backend.Text(request, "LocationSearchCriteria.ServiceSearch.ServiceCode.Code") ?? "";
                string sort = Backend.Text(request, "SortCriteria.SortType");
                var found = state.Locations
                    .Where(l => l.Country == country)
                    .Where(l => types.Count == 0 || types.Contains(FilterTypes[l.Type]))
                    .Where(l => services.All(l.Services.Contains))
                    .Where(l => openDay == null || OpenAt(l, openDay, Backend.Text(request, "LocationSearchCriteria.OpenTimeCriteria.FromTime"),
                        Backend.Text(request, "LocationSearchCriteria.OpenTimeCriteria.ToTime")))
                    .Where(l => accessPointId == null || l.AccessPointId == accessPointId)
                    .Where(l => !accessPointsOnly || l.AccessPointId != null)
                    .Where(l => dropOffBy == null || (l.DropOffDeadlines.TryGetValue(dropOffService, out string last) && string.CompareOrdinal(last, dropOffBy) >= 0))
                    .Select(l => new { Location = l, Distance = Distance(latitude.Value, longitude.Value, l.Latitude, l.Longitude) * (metric ? 1.609344 : 1) })
                    .Where(item => item.Distance <= radius)
                    .OrderBy(item => sort == "NAME" ? item.Location.Name : "", StringComparer.Ordinal)
                    .ThenByDescending(item => sort == "OPEN_LATE" ? Week(item.Location.Hours)?[(int)DateTime.Now.DayOfWeek]?.Close ?? "" : "", StringComparer.Ordinal)
                    .ThenBy(item => item.Distance)
                    .Take(maximum)
                    .ToList();
                if (found.Count == 0)
                    return Error("350201", "No locations were found.");

                return Answer(latitude, longitude, inCountry, found.Select(item => ToDropLocation(item.Location, item.Distance, metric)));
            });
        }

        private static object Answer(double? latitude, double? longitude, List<Location> inCountry, IEnumerable<object> dropLocations) => new
        {
            LocatorResponse = new
            {
                Response = new { ResponseStatusCode = "1", ResponseStatusDescription = "Success" },
                Geocode = latitude == null ? null : new { Latitude = Text(latitude.Value), Longitude = Text(longitude.Value) },
                SearchResults = new
                {
                    AvailableLocationAttributes = new[]
                    {
                        Attribute("02", "Location", inCountry.Select(l => FilterTypes[l.Type]), TypeNames),
                        Attribute("03", "Additional Services", inCountry.SelectMany(l => l.Services), ServiceNames)
                    }.Where(a => a != null).ToList(),
                    DropLocation = dropLocations.ToList()
                }
            }
        };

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
            OperatingHours = OperatingHours(l.Hours),
            LocationAttribute = new[]
            {
                Attribute("02", "Location", new[] { FilterTypes[l.Type] }, TypeNames),
                DropOffAttribute(Attribute("03", "Additional Services", l.Services, ServiceNames), l.DropOffDeadlines)
            }.Where(a => a != null).ToList(),
            AccessPointInformation = l.AccessPointId == null ? null : new { PublicAccessPointID = l.AccessPointId, AccessPointStatus = new { Code = "01", Description = "Active" } }
        };

        private static readonly string[] Days = { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };

        /// <summary>
        /// The seed's hours text ("Mon-Fri: 8:00am - 7:00pm; Sat: 9:00am - 5:00pm", "Mon-Sun: Open 24
        /// Hours") as the week from Sunday: each day's opening and closing time (HHmm; 0000-2400 all
        /// day), null on a day the text leaves out. Null when the text holds no opening hours.
        /// </summary>
        private static (string Open, string Close)?[] Week(string text)
        {
            var days = new (string Open, string Close)?[7];
            foreach (string[] part in (text ?? "").Split(';').Select(p => p.Split(new[] { ':' }, 2)).Where(p => p.Length == 2))
            {
                string[] range = part[0].Trim().ToUpperInvariant().Split('-');
                int first = Array.IndexOf(Days, range[0]), last = Array.IndexOf(Days, range[range.Length - 1]);
                bool allDay = part[1].Trim().Equals("Open 24 Hours", StringComparison.OrdinalIgnoreCase);
                string[] times = part[1].Split(" - ").Select(t => t.Trim()).ToArray();
                if (first < 0 || last < 0 || (!allDay && times.Length != 2))
                    continue;
                // A run may pass the week's end: Mon-Sun is Monday to Saturday and then Sunday.
                for (int day = first, end = (last + 1) % 7; ; day = (day + 1) % 7)
                {
                    days[day] = allDay ? ("0000", "2400") : (Hhmm(times[0]), Hhmm(times[1]));
                    if ((day + 1) % 7 == end)
                        break;
                }
            }
            return days.Any(day => day != null) ? days : null;
        }

        /// <summary>The week as standard hours (type 10, days 1-7 from Sunday); a day left out is closed.</summary>
        private static object OperatingHours(string text)
        {
            var week = Week(text);
            return week == null ? null : new
            {
                StandardHours = new[]
                {
                    new
                    {
                        HoursType = "10",
                        DayOfWeek = week.Select((day, i) => day == null ? new { Day = (i + 1).ToString(), ClosedIndicator = "" }
                            : day.Value.Open == "0000" && day.Value.Close == "2400" ? (object)new { Day = (i + 1).ToString(), Open24HoursIndicator = "" }
                            : new { Day = (i + 1).ToString(), OpenHours = new[] { day.Value.Open }, CloseHours = new[] { day.Value.Close } }).ToList()
                    }
                }
            };
        }

        /// <summary>Whether the location is open all the asked time (HHmm) on the day (1-7 from Sunday).</summary>
        private static bool OpenAt(Location l, string day, string from, string to)
        {
            var week = Week(l.Hours);
            var hours = week != null && int.TryParse(day, out int d) && d >= 1 && d <= 7 ? week[d - 1] : null;
            return hours != null && string.CompareOrdinal(hours.Value.Open, from ?? "") <= 0 && string.CompareOrdinal(hours.Value.Close, to ?? from ?? "") >= 0;
        }

        private static string Hhmm(string time) =>
            DateTime.ParseExact(time, "h:mmtt", CultureInfo.InvariantCulture).ToString("HHmm", CultureInfo.InvariantCulture);

        private static object Attribute(string type, string description, IEnumerable<string> codes, Dictionary<string, string> names)
        {
            var list = codes.Distinct().OrderBy(c => c).Select(c => new { Category = "01", Code = c, Description = names.TryGetValue(c, out var name) ? name : c, Name = names.TryGetValue(c, out var n) ? n : c }).ToList();
            return list.Count == 0 ? null : new { OptionType = new { Code = type, Description = description }, OptionCode = list };
        }

        /// <summary>
        /// The services attribute with the location's drop-off deadlines added as category 07 codes
        /// (the deadline's service code), each the same latest pickup time every day from Sunday.
        /// </summary>
        private static object DropOffAttribute(object services, Dictionary<string, string> deadlines)
        {
            if (deadlines.Count == 0)
                return services;
            var codes = JsonSerializer.SerializeToNode(services)?["OptionCode"]?.AsArray() ?? new JsonArray();
            foreach (var deadline in deadlines.OrderBy(d => d.Key))
                codes.Add(JsonSerializer.SerializeToNode(new
                {
                    Category = "07",
                    Code = deadline.Key,
                    TransportationPickUpSchedule = new { PickUp = Enumerable.Range(1, 7).Select(day => new { DayOfWeek = day.ToString(), PickUpDetails = new { PickUpTime = deadline.Value } }) }
                }));
            return new { OptionType = new { Code = "03", Description = "Additional Services" }, OptionCode = codes };
        }

        private static object Error(string code, string description) => new
        {
            LocatorResponse = new { Response = new { ResponseStatusCode = "0", ResponseStatusDescription = "Failure", Error = new[] { new { ErrorSeverity = "Hard", ErrorCode = code, ErrorDescription = description } } } }
        };

        private static double? Number(string text) =>
            double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : (double?)null;

        private static string Text(double value) => value.ToString("0.0000", CultureInfo.InvariantCulture);

        /// <summary>Great-circle distance in miles.</summary>
        public static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double rad = Math.PI / 180;
            double a = Math.Pow(Math.Sin((lat2 - lat1) * rad / 2), 2)
                + Math.Cos(lat1 * rad) * Math.Cos(lat2 * rad) * Math.Pow(Math.Sin((lon2 - lon1) * rad / 2), 2);
            return 3958.8 * 2 * Math.Asin(Math.Sqrt(a));
        }
    }
}
