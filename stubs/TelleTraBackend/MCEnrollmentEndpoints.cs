// Stand-in for the backend's MyChoice enrollment service, the calls made at start and after
// login: /rest/MCEnrollment GetAvailableMCCountries (the seed's MyChoice countries),
// CheckUserMCAccess (access for a signed-in user of such a country) and GetEnrollments (the
// signed-in user's enrollments, see MyChoiceEnrollmentEndpoints).
using System.Linq;

namespace TelleTraBackend
{
    public static class MCEnrollmentEndpoints
    {
        public static void Map(Backend backend)
        {
            BackendState state = backend.State;
            backend.Rest("GetAvailableMCCountriesRequest", (request, context) => new
            {
                GetAvailableMCCountriesResponse = new
                {
                    Response = Backend.Status(),
                    ListOfAvailableCountries = new { AvailableCountry = state.MyChoiceCountries }
                }
            });
            backend.Rest("CheckUserMCAccessRequest", (request, context) =>
            {
                User user = state.SignedIn;
                if (user == null)
                    return ProfileEndpoints.NotSignedIn();
                // An empty indicator means access; any other value names why there is none.
                return new
                {
                    checkUserMCAccessResponse = new
                    {
                        Response = Backend.Status(),
                        AccessMyChoiceIndicator = state.MyChoiceCountries.Contains(user.Country) ? "" : "N"
                    }
                };
            });
            backend.Rest("GetEnrollmentsRequest", (request, context) =>
                state.SignedIn == null ? ProfileEndpoints.NotSignedIn() : new
                {
                    GetEnrollmentsResponse = new { Response = Backend.Status(), MYCEnrollmentSummaries = new[] { new { MYCEnrollmentSummary = MyChoiceEnrollmentEndpoints.Summaries(state) } } }
                });
        }
    }
}
