using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Resources.Readers;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;
using RequestType = DALSALOR.TelleTra.PCL.Services.Models.Common.RequestType;
using FilterCode = System.Tuple<System.Func<DALSALOR.TelleTra.PCL.Services.Models.Locator.GlobalLocatorInput, bool>, string, string>;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils
{
    /// <summary>
    /// Builds locator (/rest/Locator) requests from the locator screen's input and works out the
    /// search radius and the texts the locator pages show.
    /// </summary>
    public static class LocatorUtils
    {
        /// <summary>Radius, in miles, of a search when the map gives none.</summary>
        public const double DEFAULT_SEARCH_RADIUS = 100;

        /// <summary>Largest radius, in miles, the locator service accepts.</summary>
        public const double MAX_SEARCH_RADIUS = 100;

        /// <summary>Smallest radius, in miles, sent for a search of the visible map.</summary>
        public const double MIN_SEARCH_RADIUS = 5;

        private const double EARTH_RADIUS_MILES = 3958.8;

        public const string MAXIMUM_LIST_SIZE = "50";

        private const string REQUEST_ACTION = "Locator";

        private const string REQUEST_OPTION_LOCATIONS = "1";

        /// <summary>The options the country's locations offer (for the filter page), no search.</summary>
        private const string REQUEST_OPTION_AVAILABLE_SERVICES = "24";

        private const string REQUEST_OPTION_PICKUP = "64";

        // The filter switches, each an option code of its option type (LocationsContants), sent
        // as one search option per option type.
        private static readonly FilterCode[] FilterCodes =
        {
            new FilterCode(i => i.DalsalorStore, LocationsContants.LOCATION_TYPE_OPTION_CODE, LocationsContants.LOCATION_TYPE_DALSALOR_STORE_CODE),
            new FilterCode(i => i.DalsalorDropBox, LocationsContants.LOCATION_TYPE_OPTION_CODE, LocationsContants.LOCATION_TYPE_DALSALOR_DROP_BOX),
            new FilterCode(i => i.DalsalorCustomerCenter, LocationsContants.LOCATION_TYPE_OPTION_CODE, LocationsContants.LOCATION_TYPE_DALSALOR_CUSTOMER_CENTER_CODE),
            new FilterCode(i => i.DalsalorAccessPoint, LocationsContants.LOCATION_TYPE_OPTION_CODE, LocationsContants.LOCATION_TYPE_DALSALOR_AP),
            new FilterCode(i => i.DalsalorAccessPointLocker, LocationsContants.LOCATION_TYPE_OPTION_CODE, LocationsContants.LOCATION_TYPE_DALSALOR_AP_LOCKER),
            new FilterCode(i => i.PackageSupplies, LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE, LocationsContants.ADDITIONAL_SERVICES_PKG_SUPPLIES),
            new FilterCode(i => i.OfficeSupplies, LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE, LocationsContants.ADDITIONAL_SERVICES_OFF_SUPPLIES),
            new FilterCode(i => i.CopyAndFax, LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE, LocationsContants.ADDITIONAL_SERVICES_COPY_FAX),
            new FilterCode(i => i.NotaryService, LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE, LocationsContants.ADDITIONAL_SERVICES_NOTARY_SERVICE),
            new FilterCode(i => i.MailBoxRentals, LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE, LocationsContants.ADDITIONAL_SERVICES_MAILBOX_RENTALS),
            new FilterCode(i => i.DalsalorReturns, LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE, LocationsContants.ADDITIONAL_SERVICES_DALSALOR_RETURNS),
            new FilterCode(i => i.Staffedlocation, LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE, LocationsContants.ADDITIONAL_SERVICES_STAFFED_LOCATION),
            new FilterCode(i => i.MobileBarcodeScanner, LocationsContants.ADDITIONAL_SERVICES_OPTION_CODE, LocationsContants.ADDITIONAL_SERVICES_MOBILE_BARCODE_SCANNER),
            new FilterCode(i => i.PayByDALSALORAccount, LocationsContants.PROGRAM_TYPE_OPTION_CODE, LocationsContants.PROGRAM_TYPE_PAY_USING_DALSALOR_ACCOUNT),
        };

        // The filter page's drop-off service types (01 ground, 02 air; outside US and PR 04
        // standard, 03 express) as the drop-off deadline service codes.
        private static readonly Dictionary<string, string> DropOffDeadlineCodes = new Dictionary<string, string>
        {
            { "01", LocationsContants.DROPOFF_DEADLINE_GROUND }, { "02", LocationsContants.DROPOFF_DEADLINE_AIR },
            { "03", LocationsContants.DROPOFF_DEADLINE_EXPRESS }, { "04", LocationsContants.DROPOFF_DEADLINE_STANDARD }
        };

        /// <summary>
        /// A locations search around the input's position (UseGeocode) or its address text, with its
        /// filters, radius in miles as text (e.g. "100").
        /// </summary>
        public static LocatorRequest GetLocationRequest(GlobalLocatorInput input, string radius)
        {
            var request = NewRequest(input, input != null && input.GetAvailableServices ? REQUEST_OPTION_AVAILABLE_SERVICES : REQUEST_OPTION_LOCATIONS);
            request.LocationSearchCriteria = new LocationSearchCriteriaType
            {
                MaximumListSize = MAXIMUM_LIST_SIZE,
                SearchRadius = string.IsNullOrWhiteSpace(radius) ? DEFAULT_SEARCH_RADIUS.ToString(CultureInfo.InvariantCulture) : radius,
                SearchOption = GetSearchOptions(input)
            };
            if (input != null && input.UseOpenTime && !string.IsNullOrEmpty(input.OpenTime))
            {
                request.LocationSearchCriteria.OpenTimeCriteria = new OpenTimeCriteriaType
                {
                    DayOfWeekCode = input.DayOfWeek >= 0 ? (input.DayOfWeek + 1).ToString(CultureInfo.InvariantCulture) : null,
                    FromTime = input.OpenTime,
                    ToTime = input.CloseTime
                };
            }
            if (input != null && input.UseDropOffDeadline && !string.IsNullOrEmpty(input.DropOffEndTime) && DropOffDeadlineCodes.ContainsKey(input.ServiceType ?? ""))
            {
                request.LocationSearchCriteria.ServiceSearch = new ServiceSearchType
                {
                    Time = input.DropOffEndTime,
                    ServiceCode = new List<CodeType> { new CodeType { Code = DropOffDeadlineCodes[input.ServiceType] } }
                };
            }
            if (!string.IsNullOrEmpty(input?.SortByLocation))
            {
                request.SortCriteria = new SortCriteriaType { SortType = input.SortByLocation };
            }
            if (input != null && !string.IsNullOrEmpty(input.PublicAccesspointId))
            {
                request.LocationSearchCriteria.AccessPointSearch = new AccessPointSearchType { PublicAccessPointID = input.PublicAccesspointId };
            }
            return request;
        }

        /// <summary>
        /// The pickup locations (access points) near the input, for delivery changes.
        /// </summary>
        public static LocatorRequest GetLocationRequestForPickupLocation(GlobalLocatorInput input)
        {
            var request = NewRequest(input, REQUEST_OPTION_PICKUP);
            request.LocationSearchCriteria = new LocationSearchCriteriaType
            {
                MaximumListSize = MAXIMUM_LIST_SIZE,
                SearchRadius = DEFAULT_SEARCH_RADIUS.ToString(CultureInfo.InvariantCulture),
                AccessPointSearch = new AccessPointSearchType
                {
                    PublicAccessPointID = string.IsNullOrEmpty(input?.PublicAccesspointId) ? null : input.PublicAccesspointId,
                    AccessPointStatus = "01"
                }
            };
            return request;
        }

        private static LocatorRequest NewRequest(GlobalLocatorInput input, string requestOption)
        {
            var locale = AppValues.SelectedLocale;
            var origin = new OriginAddressType();
            if (input != null && input.UseGeocode && input.CurrentPosition != null)
            {
                origin.Geocode = new GeocodeType
                {
                    Latitude = input.CurrentPosition.Latitude.ToString(CultureInfo.InvariantCulture),
                    Longitude = input.CurrentPosition.Longitude.ToString(CultureInfo.InvariantCulture)
                };
            }
            else
            {
                origin.AddressKeyFormat = new AddressKeyFormatType
                {
                    SingleLineAddress = input?.ZipString,
                    CountryCode = input?.CountryCode
                };
            }
            return new LocatorRequest
            {
                Request = new RequestType
                {
                    RequestAction = REQUEST_ACTION,
                    RequestOption = new List<string> { requestOption }
                },
                OriginAddress = origin,
                Translate = new TranslateType
                {
                    LanguageCode = locale?.Language,
                    Locale = locale?.ToString()
                },
                UnitOfMeasurement = new Services.Models.Tracking.UnitOfMeasurementType { Code = IsMetricCountry(input?.CountryCode) ? "KM" : "MI" }
            };
        }

        private static List<SearchOptionType> GetSearchOptions(GlobalLocatorInput input)
        {
            var options = input == null ? new List<SearchOptionType>() : FilterCodes.Where(f => f.Item1(input)).GroupBy(f => f.Item2)
                .Select(g => new SearchOptionType
                {
                    OptionType = new CodeType { Code = g.Key },
                    OptionCode = g.Select(f => new OptionCodeType { Code = f.Item3 }).ToList()
                }).ToList();
            return options.Count == 0 ? null : options;
        }

        private static bool IsMetricCountry(string countryCode)
        {
            return !string.IsNullOrEmpty(countryCode) && countryCode != "US" && countryCode != "GB" && countryCode != "PR";
        }

        /// <summary>
        /// Distance in miles across the visible map (haversine): the latitude and longitude spans
        /// and the two edge latitudes, all in radians.
        /// </summary>
        public static double GetVisibleRegionRadiusForLatLan(double latDelta, double lonDelta, double lat1Rad, double lat2Rad)
        {
            var a = Math.Sin(latDelta / 2) * Math.Sin(latDelta / 2) +
                    Math.Sin(lonDelta / 2) * Math.Sin(lonDelta / 2) * Math.Cos(lat1Rad) * Math.Cos(lat2Rad);
            var c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            return EARTH_RADIUS_MILES * c;
        }

        /// <summary>
        /// The radius to search: the visible map's when the map is loaded and the user asked to
        /// search this area, kept within MIN_SEARCH_RADIUS..MAX_SEARCH_RADIUS; else the default.
        /// </summary>
        public static double GetMapviewSearchRadius(bool isMapLoaded, bool isFromRedoSearchArea, double mapRadius)
        {
            if (isMapLoaded && isFromRedoSearchArea && mapRadius > 0)
            {
                return Math.Min(MAX_SEARCH_RADIUS, Math.Max(MIN_SEARCH_RADIUS, mapRadius));
            }
            return DEFAULT_SEARCH_RADIUS;
        }

        /// <summary>
        /// The radius sent to the service: the search radius, or the default when there is none.
        /// </summary>
        public static double GetLocatorDefaultRadius(double searchRadius)
        {
            return searchRadius > 0 ? Math.Min(searchRadius, MAX_SEARCH_RADIUS) : DEFAULT_SEARCH_RADIUS;
        }

        /// <summary>
        /// The countries whose locator searches the service directly (LocatorTypeEnum DYNAMIC in
        /// CountryInfoData.xml): code to country name in the translation culture.
        /// </summary>
        public static Dictionary<string, string> GetDynamicLocationsList()
        {
            var result = new Dictionary<string, string>();
            var countries = ResourceReader.GetLocatorCountries();
            object dynamicCountries;
            if (countries != null && countries.TryGetValue("dynamicCountries", out dynamicCountries) && dynamicCountries is List<string>)
            {
                var culture = AppValues.TranslationCulture ?? CultureInfo.CurrentUICulture;
                foreach (var code in (List<string>)dynamicCountries)
                {
                    if (!result.ContainsKey(code))
                    {
                        result.Add(code, ResourceReader.GetFullCountryName(code, culture) ?? code);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The reverse-geocoded address as one search line ("street, city, state postal"), or an
        /// empty string when there is none.
        /// </summary>
        public static string GetGeoCodeAddress(AddressType address, GlobalLocatorInput input)
        {
            if (address == null)
            {
                return string.Empty;
            }
            var parts = new List<string>();
            var street = new[] { address.AddressLine1, address.AddressLine2, address.AddressLine3 }.FirstOrDefault(l => !string.IsNullOrWhiteSpace(l));
            if (!string.IsNullOrWhiteSpace(street))
            {
                parts.Add(street.Trim());
            }
            if (!string.IsNullOrWhiteSpace(address.City))
            {
                parts.Add(address.City.Trim());
            }
            var statePostal = string.Join(" ", new[] { address.StateProvinceCode, address.PostalCode }.Where(s => !string.IsNullOrWhiteSpace(s)));
            if (!string.IsNullOrWhiteSpace(statePostal))
            {
                parts.Add(statePostal);
            }
            if (input != null && string.IsNullOrEmpty(input.CountryCode) && !string.IsNullOrEmpty(address.CountryCode))
            {
                input.CountryCode = address.CountryCode;
            }
            return string.Join(", ", parts);
        }

        /// <summary>
        /// A geocode search at the position carrying the filters the user chose (none when null).
        /// </summary>
        public static GlobalLocatorInput GetGlobalLocatorInput(LatLng position, GlobalLocatorInput filters)
        {
            var input = new GlobalLocatorInput();
            if (filters != null)
            {
                foreach (var property in typeof(GlobalLocatorInput).GetProperties().Where(p => p.CanRead && p.CanWrite))
                {
                    property.SetValue(input, property.GetValue(filters));
                }
            }
            input.UseGeocode = true;
            input.CurrentPosition = position;
            input.ZipString = string.Empty;
            return input;
        }

        /// <summary>
        /// The drop-off deadlines of a location as table rows "label|time": today's ground (outside
        /// US and PR standard) and air (express) deadline as DropLocationType reads them from the
        /// services attribute's pickup schedules; null when there are none.
        /// </summary>
        public static List<string> GetDropOffDeadlinesDisplayList(List<LocationAttributesType> attributes, string countryCode)
        {
            if (attributes == null || countryCode == null)
            {
                return null;
            }
            var location = new DropLocationType { LocationAttribute = attributes, AddressKeyFormat = new AddressKeyFormatType { CountryCode = countryCode } };
            var rows = new[]
            {
                new[] { location.GetGroundDropOffDeadLinesHoursLabel, location.getDropOffDeadLinesGround },
                new[] { location.GetAirDropOffDeadLinesHoursLabel, location.getDropOffDeadLinesAir }
            }.Where(row => row[1] != "-").Select(row => string.Join("|", row)).ToList();
            return rows.Count > 0 ? rows : null;
        }
    }
}
