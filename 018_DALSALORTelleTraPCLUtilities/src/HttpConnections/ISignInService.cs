/*
 * Pairs a generic JsonRequest post with a GET that resends the verification email for a Locale,
 * both with a caller-named TResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface ISignInService
    {
        Task<TResult> PostAsync<TResult>(JsonRequest data);
        Task<TResult> ResendVerificationEmailRequestGetAsync<TResult>(Locale locale, Dictionary<string, string> headers);
    }
}
