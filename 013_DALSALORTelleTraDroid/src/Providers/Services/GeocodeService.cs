using System.Linq;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using Xamarin.Essentials;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
	/// <summary>
	/// The device geocoder's address for a free-form address text: the first place it finds for
	/// the text, read back as street, city, state, postal code and country; null when it finds none.
	/// </summary>
	public class GeocodeService : IGeocodeService
	{
		public async Task<AddressType> AddressRequest(string addressString)
		{
			var location = (await Geocoding.GetLocationsAsync(addressString)).FirstOrDefault();
			var placemark = location == null ? null : (await Geocoding.GetPlacemarksAsync(location)).FirstOrDefault();
			if (placemark == null)
			{
				return null;
			}

			return new AddressType
			{
				AddressLine1 = string.Join(" ", new[] { placemark.SubThoroughfare, placemark.Thoroughfare }.Where(part => !string.IsNullOrEmpty(part))),
				City = placemark.Locality,
				StateProvinceCode = placemark.AdminArea,
				PostalCode = placemark.PostalCode,
				CountryCode = placemark.CountryCode
			};
		}
	}
}
