/*
 * Fetches a MediaBlackList for one country code, supplied as a plain string.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Social;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ISocialMedia
    {
        Task<MediaBlackList> GetSocialMediaBlackListedCountriesAsync(string countryCode);
    }
}
