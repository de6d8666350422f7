/*
 * A static front that routes every credential operation to one ISecureCredential cached in a
 * static field. Saved sign-in, biometric sign-in and access token each have their own save, read
 * and remove calls. Within this class these calls never touch each other. The bool results are the
 * provider's own results, passed through unchanged.
 */
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Front over the registered ISecureCredential: the saved sign-in, the biometric sign-in and
    /// the access token.
    /// </summary>
    public static class CredentialService
    {
        private static ISecureCredential _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static ISecureCredential RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    // No warning is logged on a miss. A null result is retried on the next access,
                    // and meanwhile each call throws NullReferenceException.
                    _registeredService = ServiceContainer.Resolve<ISecureCredential>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of ISecureCredential</param>
        public static void RegisterService(ISecureCredential service)
        {
            ServiceContainer.Register<ISecureCredential>(service);
            // Overwriting the cache means a provider cached earlier is not kept by the getter.
            _registeredService = service;
        }

        /// <summary>
        /// These are expression-bodied properties, so each read calls the provider again; nothing
        /// is cached here.
        /// </summary>
        public static UserCredentialsType RetrieveUserCredentials => RegisteredService.RetrieveUserCredentials();

        public static string RetrieveAccessToken => RegisteredService.RetrieveAccessToken();

        public static bool SaveUserCredentials(UserCredentialsType userCredentials)
        {
            return RegisteredService.SaveUserCredentials(userCredentials);
        }

        public static bool UpdateUserCredentials(string password)
        {
            // Only the password is passed, so which saved user it applies to is left to the
            // provider.
            return RegisteredService.UpdateUserCredentials(password);
        }

        public static bool RemoveUserCredentials()
        {
            return RegisteredService.RemoveUserCredentials();
        }

        public static bool SaveBiometricCredentials(UserCredentialsType userCredentials)
        {
            // This is a separate call from SaveUserCredentials; in this class, saving here does
            // not affect RetrieveUserCredentials.
            return RegisteredService.SaveBiometricCredentials(userCredentials);
        }

        public static UserCredentialsType GetBiometricCredentials()
        {
            return RegisteredService.GetBiometricCredentials();
        }

        public static bool RemoveBiometricCredentials()
        {
            return RegisteredService.RemoveBiometricCredentials();
        }

        public static bool SaveAccessToken(string accessToken)
        {
            return RegisteredService.SaveAccessToken(accessToken);
        }

        public static void RemoveAccessToken()
        {
            // Unlike the other removals, this returns nothing, so a failure cannot be seen at this
            // level.
            RegisteredService.RemoveAccessToken();
        }
    }
}
