/*
 * Contract for fetching the device's geolocation asynchronously as an AppGeoLocationModel.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System.Threading.Tasks;
    using DALSALOR.AccessPoint.RetailApp.Models;

    public interface IAppGeoLocation
    {
        Task<AppGeoLocationModel> GetAppGeoLocation();

    }
}
