// Stand-in for the backend's profile service: /rest/Profile answers the signed-in user's
// information, payment list (the user's cards) and authorized accounts (none in the seed).
using System.Linq;

namespace TelleTraBackend
{
    public static class ProfileEndpoints
    {
        public static void Map(Backend backend)
        {
            BackendState state = backend.State;
            backend.Rest("ProfileRetrieveUserInfoRequest", (request, context) =>
            {
                User user = state.SignedIn;
                if (user == null)
                    return NotSignedIn();
                return new
                {
                    ProfileRetrieveUserInfoResponse = new
                    {
                        Response = Backend.Status(),
                        UserInformation = new
                        {
                            UserID = user.UserId,
                            Name = user.Name,
                            EmailAddress = user.Email,
                            ShipFromCountry = user.Country,
                            RegistrationCountryCode = user.Country,
                            PhysicalAddress = new { PhoneNumber = user.Phone, PhoneExtension = user.PhoneExtension, Country = user.Country }
                        }
                    }
                };
            });
            backend.Rest("ProfileGetPaymentListRequest", (request, context) =>
            {
                User user = state.SignedIn;
                if (user == null)
                    return NotSignedIn();
                return new
                {
                    ProfileGetPaymentListResponse = new
                    {
                        Response = Backend.Status(),
                        PaymentInfoList = new
                        {
                            PaymentInfo = user.Cards.Select(card => new
                            {
                                PaymentMediaTypeCode = "01",
                                // Present and empty marks the default card; the others carry none.
                                IsDefaultIndicator = card.Default ? "" : null,
                                Card = new
                                {
                                    CardType = card.Type,
                                    DisplayableCardNumber = "************" + card.LastDigits,
                                    ExpiryMonth = card.Expiration.Substring(0, 2),
                                    ExpiryYear = "20" + card.Expiration.Substring(2),
                                    SecureCardNumber = new { LastFourChars = card.LastDigits }
                                }
                            }).ToList()
                        }
                    }
                };
            });
            backend.Rest("ProfileRetrieveAuthorizedAccountInfoRequest", (request, context) =>
                state.SignedIn == null ? NotSignedIn() : new { ProfileRetrieveAuthorizedAccountInfoResponse = new { Response = Backend.Status() } });
        }

        /// <summary>The session-expired fault: the app signs in again with its saved credentials and repeats the call.</summary>
        public static object NotSignedIn() => Backend.Fault("250002", "Invalid Authentication Information.");
    }
}
