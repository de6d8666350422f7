/*
 * Declares enrollment calls: three Locale-based posts with optional headers, plus get, add and
 * delete calls where the caller supplies the endpoint URL and headers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.MYCWS;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MyChoice
{
    public interface IMyChoiceComponentService
    {
        Task<TResult> VerificationEmailRequestPostAsync<TResult>(object data, Locale locale, Dictionary<string, string> headers = null);

        Task<TResult> AddNameAddressToSimplePostAsync<TResult>(object data, Locale locale, Dictionary<string, string> headers = null);

        Task<TResult> CompleteAddNameAddressToSimplePostAsync<TResult>(object data, Locale locale, Dictionary<string, string> headers = null);

        /// <summary>
        /// Parameter order is headers then uri, the reverse of the endpoint methods below; the
        /// compiler flags a swap because the types differ.
        /// </summary>
        Task<MYCEnrollmentResponse> AddressDeleteEnrollmentAsync(Dictionary<string, string> headers, string uri);

        Task<TResult> GetEnrollmentInformationGetAsync<TResult>(string endpointUrl, Dictionary<string, string> headers);

        /// <summary>
        /// This delete still carries a data body.
        /// </summary>
        Task<TResult> DeletePackageMatchingEntityDeleteAsync<TResult>(object data, string endpointUrl, Dictionary<string, string> headers);

        Task<TResult> AddPackageMatchingEntityPostAsync<TResult>(object data, string endpointURL, Dictionary<string, string> headers);
    }
}
