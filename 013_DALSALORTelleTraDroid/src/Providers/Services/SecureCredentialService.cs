/*
 * Stores three independent sets of sign-in data in one private preferences file: a remembered user
 * ID and password, a separate biometric ID and password pair, and an access token. Every write is
 * committed synchronously and returns whether it succeeded, and removing one set leaves the other
 * two in place. Reads of a pair go through Read, which treats a pair with either half missing or
 * empty as absent, so the auto-login checks depend on both values having been saved.
 */
using Android.App;
using Android.Content;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.Droid.Providers.Services
{
    /// <summary>
    /// The signed-in user's credentials and access token, kept in preferences private to the app
    /// (the app's own storage, which other apps cannot read). Credentials saved for biometric
    /// sign-in are kept apart from the remembered ones. A saved access token means the next start
    /// signs in with it (social sign-in); saved ID and password mean it signs in with those.
    /// </summary>
    public class SecureCredentialService : ISecureCredential
    {
        private const string CREDENTIAL_FILE = "dordador_credentials";
        private const string USER_ID = "user_id";
        private const string PASSWORD = "password";
        private const string ACCESS_TOKEN = "access_token";
        private const string BIOMETRIC_USER_ID = "biometric_user_id";
        private const string BIOMETRIC_PASSWORD = "biometric_password";

        /// <summary>
        /// Fetched anew on each use; the platform returns the same preferences for the same name,
        /// so a value written by one call is seen by the next.
        /// </summary>
        private static ISharedPreferences Store => Application.Context.GetSharedPreferences(CREDENTIAL_FILE, FileCreationMode.Private);

        public bool SaveUserCredentials(UserCredentialsType userCredentials)
        {
            // Null credentials or an empty ID or password write nothing and report false.
            if (string.IsNullOrEmpty(userCredentials?.userID) || string.IsNullOrEmpty(userCredentials.password))
            {
                return false;
            }
            // Both keys go in one commit, so the ID and password are saved together or not at all.
            return Store.Edit().PutString(USER_ID, userCredentials.userID).PutString(PASSWORD, userCredentials.password).Commit();
        }

        /// <summary>
        /// Only a remembered user's password can be changed.
        /// </summary>
        public bool UpdateUserCredentials(string password)
        {
            // Without a stored user ID, the new password would form half a pair that Read ignores,
            // so it is refused.
            if (string.IsNullOrEmpty(password) || !Store.Contains(USER_ID))
            {
                return false;
            }
            return Store.Edit().PutString(PASSWORD, password).Commit();
        }

        public bool RemoveUserCredentials()
        {
            // Removes only the remembered pair; biometric credentials and the access token stay.
            return Store.Edit().Remove(USER_ID).Remove(PASSWORD).Commit();
        }

        public UserCredentialsType RetrieveUserCredentials()
        {
            return Read(USER_ID, PASSWORD);
        }

        public bool SaveAccessToken(string accessToken)
        {
            if (string.IsNullOrEmpty(accessToken))
            {
                return false;
            }
            return Store.Edit().PutString(ACCESS_TOKEN, accessToken).Commit();
        }

        public bool UpdateAccessToken(string accessToken)
        {
            // Only replaces an existing token. With none stored, or with an empty new one, it
            // returns false and writes nothing.
            return Store.Contains(ACCESS_TOKEN) && SaveAccessToken(accessToken);
        }

        public bool IsFBAutoLogin()
        {
            return !string.IsNullOrEmpty(RetrieveAccessToken());
        }

        public bool isUPSIDAutoLogin()
        {
            // True only when both the ID and the password are stored and non-empty.
            return RetrieveUserCredentials() != null;
        }

        public string RetrieveAccessToken()
        {
            return Store.GetString(ACCESS_TOKEN, null);
        }

        public bool SaveBiometricCredentials(UserCredentialsType userCred)
        {
            if (string.IsNullOrEmpty(userCred?.userID) || string.IsNullOrEmpty(userCred.password))
            {
                return false;
            }
            return Store.Edit().PutString(BIOMETRIC_USER_ID, userCred.userID).PutString(BIOMETRIC_PASSWORD, userCred.password).Commit();
        }

        public UserCredentialsType GetBiometricCredentials()
        {
            return Read(BIOMETRIC_USER_ID, BIOMETRIC_PASSWORD);
        }

        public bool RemoveBiometricCredentials()
        {
            return Store.Edit().Remove(BIOMETRIC_USER_ID).Remove(BIOMETRIC_PASSWORD).Commit();
        }

        public void RemoveAccessToken()
        {
            // The commit's result is not reported.
            Store.Edit().Remove(ACCESS_TOKEN).Commit();
        }

        private static UserCredentialsType Read(string userKey, string passwordKey)
        {
            var userID = Store.GetString(userKey, null);
            var password = Store.GetString(passwordKey, null);
            // Either half missing or empty gives null, for example a stored ID with no password.
            if (string.IsNullOrEmpty(userID) || string.IsNullOrEmpty(password))
            {
                return null;
            }
            return new UserCredentialsType { userID = userID, password = password };
        }
    }
}
