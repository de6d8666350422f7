/*
 * Fetches access point locations: one call searches by request type and selection type, the other
 * looks up details for a list of location IDs, and both take a locale.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment
{
    public interface IAccessPointLocationsService
    {
        Task<GetLocationsResponseExt> RetrieveAccessPointLocationsAsync(DALSALORLocationRequestType requestType, AccessPointSelectionType type, Locale locale);

        Task<GetLocationDetailsResponseExt> RetrieveAccessPointLocationDetailsAsync(List<string> locationIds, Locale locale);
    }
}
