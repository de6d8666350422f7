/*
 * Contract for asking to save credentials and for requesting credentials asynchronously from a
 * user id and password.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ISmartLockService
    {
        Task AuthenticateToSaveCredentialsAsync(bool toSaveCredentials);
        Task<UserCredentialsType> RequestCredentialsAsync(string UserID, string Password);
    }
}
