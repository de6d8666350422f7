/*
 * Deletes a registration at a caller-built uri with headers and yields a
 * CancelRegistrationResponseExt; the caller supplies the full uri.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Login;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.Login
{
    public interface ICancelRegistrationService
    {
        Task<CancelRegistrationResponseExt> DeleteAsync_Cancel_Registration_DALSALOR_ID(string uri, Dictionary<string, string> headers);
    }
}
