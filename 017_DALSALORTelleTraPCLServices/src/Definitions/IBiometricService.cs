/*
 * Biometric contract: reports the supported type and authenticates either through success and
 * failure callbacks or by returning a success flag with a status.
 */
using System;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IBiometricService
    {
        BiometricType SupportedBiometricType();
        Task Authenticate(Func<Task> success, Func<BiometricStatus, Task> failure, string text);
        Task<Tuple<bool, BiometricStatus>> Authenticate(string text);
    }
}
