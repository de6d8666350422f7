// Stand-in for Xamarin.Essentials on the Android host: location. The host has no GPS and no
// geocoder: a fix comes only from the ANDROID_HOST_LOCATION setting ("latitude,longitude"), and
// without it there is none (null), as on a device whose location is off.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
	public enum DistanceUnits
	{
		Kilometers = 0,
		Miles = 1,
	}

	public enum AltitudeReferenceSystem
	{
		Unspecified = 0,
		Terrain = 1,
		Ellipsoid = 2,
		Geoid = 3,
		Surface = 4,
	}

	public partial class Location
	{
		public Location () { }
		public Location (double latitude, double longitude) { Latitude = latitude; Longitude = longitude; Timestamp = DateTimeOffset.UtcNow; }
		public Location (double latitude, double longitude, DateTimeOffset timestamp) { Latitude = latitude; Longitude = longitude; Timestamp = timestamp; }
		public Location (double latitude, double longitude, double altitude) : this (latitude, longitude) { Altitude = altitude; }
		public Location (Location point) : this (point.Latitude, point.Longitude, point.Timestamp) { Altitude = point.Altitude; Accuracy = point.Accuracy; }

		public DateTimeOffset Timestamp { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public double? Altitude { get; set; }
		public double? Accuracy { get; set; }
		public double? VerticalAccuracy { get; set; }
		public double? Speed { get; set; }
		public double? Course { get; set; }
		public bool IsFromMockProvider { get; set; }
		public AltitudeReferenceSystem AltitudeReferenceSystem { get; set; }

		public static double CalculateDistance (double latitudeStart, double longitudeStart, double latitudeEnd, double longitudeEnd, DistanceUnits units)
		{
			// Haversine on a sphere of the Earth's mean radius.
			const double radiusKm = 6371;
			double Rad (double d) => d * Math.PI / 180;
			var dLat = Rad (latitudeEnd - latitudeStart);
			var dLon = Rad (longitudeEnd - longitudeStart);
			var a = Math.Sin (dLat / 2) * Math.Sin (dLat / 2) + Math.Cos (Rad (latitudeStart)) * Math.Cos (Rad (latitudeEnd)) * Math.Sin (dLon / 2) * Math.Sin (dLon / 2);
			var km = radiusKm * 2 * Math.Atan2 (Math.Sqrt (a), Math.Sqrt (1 - a));
			return units == DistanceUnits.Miles ? km * 0.621371192237334 : km;
		}

		public static double CalculateDistance (Location locationStart, Location locationEnd, DistanceUnits units) =>
			CalculateDistance (locationStart.Latitude, locationStart.Longitude, locationEnd.Latitude, locationEnd.Longitude, units);

		public double CalculateDistance (Location locationEnd, DistanceUnits units) => CalculateDistance (this, locationEnd, units);

		public override string ToString () =>
			$"Latitude: {Latitude}, Longitude: {Longitude}, Altitude: {Altitude?.ToString () ?? "null"}, Accuracy: {Accuracy?.ToString () ?? "null"}, Timestamp: {Timestamp}";
	}

	public enum GeolocationAccuracy
	{
		Default = 0,
		Lowest = 1,
		Low = 2,
		Medium = 3,
		High = 4,
		Best = 5,
	}

	public partial class GeolocationRequest
	{
		public GeolocationRequest () { }
		public GeolocationRequest (GeolocationAccuracy accuracy) { DesiredAccuracy = accuracy; }
		public GeolocationRequest (GeolocationAccuracy accuracy, TimeSpan timeout) { DesiredAccuracy = accuracy; Timeout = timeout; }

		public TimeSpan Timeout { get; set; }
		public GeolocationAccuracy DesiredAccuracy { get; set; }
	}

	public static partial class Geolocation
	{
		/// <summary>
		/// Every fix here has an Accuracy of 10 and the current time as its timestamp.
		/// </summary>
		static Location Fix ()
		{
			var setting = Environment.GetEnvironmentVariable ("ANDROID_HOST_LOCATION");
			var parts = setting?.Split (',');
			if (parts?.Length == 2
					&& double.TryParse (parts [0], NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
					&& double.TryParse (parts [1], NumberStyles.Float, CultureInfo.InvariantCulture, out var lon))
				return new Location (lat, lon) { Accuracy = 10 };
			return null;
		}

		/// <summary>
		/// The last known location here is the same as a fresh fix, whereas Xamarin.Essentials
		/// returns the location the device has cached, which may be older.
		/// </summary>
		public static Task<Location> GetLastKnownLocationAsync () => Task.FromResult (Fix ());
		public static Task<Location> GetLocationAsync () => Task.FromResult (Fix ());
		/// <summary>
		/// The request and any cancel token are ignored here, while Xamarin.Essentials uses
		/// DesiredAccuracy, Timeout and the token for its location request.
		/// </summary>
		public static Task<Location> GetLocationAsync (GeolocationRequest request) => Task.FromResult (Fix ());
		public static Task<Location> GetLocationAsync (GeolocationRequest request, CancellationToken cancelToken) => Task.FromResult (Fix ());
	}

	public partial class Placemark
	{
		public Location Location { get; set; }
		public string CountryCode { get; set; }
		public string CountryName { get; set; }
		public string FeatureName { get; set; }
		public string PostalCode { get; set; }
		public string SubLocality { get; set; }
		public string Thoroughfare { get; set; }
		public string SubThoroughfare { get; set; }
		public string Locality { get; set; }
		public string AdminArea { get; set; }
		public string SubAdminArea { get; set; }
	}

	// No geocoder service is on the host: no address has a place and no place an address.
	public static partial class Geocoding
	{
		public static Task<IEnumerable<Placemark>> GetPlacemarksAsync (Location location) => GetPlacemarksAsync (location.Latitude, location.Longitude);
		public static Task<IEnumerable<Placemark>> GetPlacemarksAsync (double latitude, double longitude) => Task.FromResult (Enumerable.Empty<Placemark> ());
		public static Task<IEnumerable<Location>> GetLocationsAsync (string address) => Task.FromResult (Enumerable.Empty<Location> ());
	}
}
