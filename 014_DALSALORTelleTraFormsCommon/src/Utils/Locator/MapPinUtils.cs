/*
 * Turns a locator result into a map pin model and computes a map region that covers a set of pins.
 * GetMapPinInformation parses the geocode, copies the address fields and labels the pin with the
 * location type. GetMapSpanFromPinPositions takes such pins and builds a span centred on their
 * bounding box.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DALSALOR.TelleTra.Forms.Common.Models.Map;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using Xamarin.Forms.Maps;
using System.Net;

namespace DALSALOR.TelleTra.Forms.Common.Utils.Locator
{
    public static class MapPinUtils
    {
        public static MapPinInformation GetMapPinInformation(DropLocationType location)
        {
            // Invariant culture keeps the decimal separator fixed whatever the device locale. A
            // null Geocode gives 0 for that coordinate.
            var latitude = Convert.ToDouble(location.Geocode?.Latitude, CultureInfo.InvariantCulture);
            var longitude = Convert.ToDouble(location.Geocode?.Longitude, CultureInfo.InvariantCulture);

            var locationAddress = new PCL.Services.Models.Common.AddressType
            {
                AddressLine1 = location.AddressKeyFormat.AddressLine,
                AddressLine2 = location.AddressKeyFormat.AddressLine2,
                AddressLine3 = location.AddressKeyFormat.AddressLine3,
                City = location.AddressKeyFormat.PoliticalDivision2,
                StateProvince = location.AddressKeyFormat.PoliticalDivision1,
                PostalCode = location.AddressKeyFormat.PostcodePrimaryLow,
                CountryCode = location.AddressKeyFormat.CountryCode
            };

            // LocationType is the HTML-decoded description of the first option code of the first
            // attribute. It is null when either list is empty.
            var mapPinInformation = new MapPinInformation
            {
                LocationID = location.LocationID,
                Position = new Position(latitude, longitude),
                LocationType = WebUtility.HtmlDecode(location.LocationAttribute.FirstOrDefault()?.OptionCode.FirstOrDefault()?.Description),
                LocationName = location.AddressKeyFormat?.ConsigneeName,
                Distance = location.DisplayableDistance,
                LocationAddress = locationAddress,
                Address = locationAddress.ToDisplayString()
            };
            // The pin label shows the location type, not the consignee name.
            mapPinInformation.Label = mapPinInformation.LocationType;

            return mapPinInformation;
        }

        public static MapSpan GetMapSpanFromPinPositions(ObservableCollection<MapPinInformation> pins)
        {
            var minLat = double.MaxValue;
            var minLong = double.MaxValue;
            var maxLat = double.MinValue;
            var maxLong = double.MinValue;

            // One pass over the pins finds the smallest and largest latitude and longitude.
            foreach (var position in pins)
            {
                minLat = Math.Min(minLat, position.Position.Latitude);
                minLong = Math.Min(minLong, position.Position.Longitude);
                maxLat = Math.Max(maxLat, position.Position.Latitude);
                maxLong = Math.Max(maxLong, position.Position.Longitude);
            }
            
            var lat = (minLat + maxLat) / 2;
            var lon = (minLong + maxLong) / 2;

            // The 0.05-degree padding gives a nonzero span when all pins share one position. For
            // example, latitudes 10 and 11 give a centre of 10.5 and a span of 1.05.
            var latDegrees = (maxLat - minLat) + 0.05;
            var lonDegrees = (maxLong - minLong) + 0.05;

            return new MapSpan(new Position(lat, lon), latDegrees, lonDegrees);
        }
    }
}
