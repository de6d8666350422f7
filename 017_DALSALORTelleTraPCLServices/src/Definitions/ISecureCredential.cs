using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// This service is used by AuthenticationService. Service is responsible for securing credentials
    /// provided by the user and persisting it to the device.
    /// There are 2 major methods in this Service: SaveUserCredentials and RetrieveUserCredentials
    /// </summary>
    public interface ISecureCredential
    {
        bool SaveUserCredentials(UserCredentialsType userCredentials);
        /// <summary>
        /// Updates only the stored password.
        /// </summary>
        bool UpdateUserCredentials(string password);
        bool RemoveUserCredentials();

        UserCredentialsType RetrieveUserCredentials();
        bool SaveAccessToken(string accessToken);
        bool UpdateAccessToken(string accessToken);
        bool IsFBAutoLogin();
        bool isUPSIDAutoLogin();
        string RetrieveAccessToken();
        /// <summary>
        /// Biometric credentials are stored apart from the ordinary saved credentials and removed
        /// by their own method.
        /// </summary>
        bool SaveBiometricCredentials(UserCredentialsType userCred);
        UserCredentialsType GetBiometricCredentials();
        bool RemoveBiometricCredentials();

        /// <summary>
        /// Unlike the other remove methods, this returns no success flag.
        /// </summary>
        void RemoveAccessToken();
    }
}
