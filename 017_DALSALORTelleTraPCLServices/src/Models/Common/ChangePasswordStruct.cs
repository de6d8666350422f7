/*
 * Carries a user ID, new password and login session token together.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    public struct ChangePasswordStruct
    {
        public string userID;
        public string newPassword;
        public string loginSessionToken;
    };
}
