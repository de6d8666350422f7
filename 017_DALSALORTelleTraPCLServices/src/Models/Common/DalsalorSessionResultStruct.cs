/*
 * Holds a session result as five settable strings: user ID, authentication token, response status,
 * identity response and enrollment token.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common {
    public class DalsalorSessionResultStruct {
        public string UserID { get; set; }

        public string AuthenticationToken { get; set; }

        public string RESPONSE_STATUS { get; set; }

        public string IDENTITY_RESPONSE { get; set; }

        public string ENROLLMENT_TOKEN { get; set; }
    }
}
