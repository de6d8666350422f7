/*
 * Holds a user ID and password as public fields. HasData needs both to be non-blank and HasUserId
 * needs only the ID, so a whitespace-only ID fails both.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public class UserCredentialsType
    {
        public string userID;
        public string password;

        public bool HasData
        {
            get
            {
                return !string.IsNullOrWhiteSpace(userID) && !string.IsNullOrWhiteSpace(password);
            }
        }

        public bool HasUserId
        {
            get
            {
                return !string.IsNullOrWhiteSpace(userID);
            }

        }

    }

}
