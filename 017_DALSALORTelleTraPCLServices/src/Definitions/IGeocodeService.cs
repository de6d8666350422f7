/*
 * Contract that resolves a free-form address string to an address asynchronously.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IGeocodeService
    {
        Task<AddressType> AddressRequest(string addressString);
    }
}
