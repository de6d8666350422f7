/*
 * Posts address book requests to the "/rest/AddressBook" endpoint under the app domain and returns
 * the reply deserialized as ManageAddressesByTagsResponseExt; no cookie is passed.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public class ManageAddressService : IManageAddressService
    {
        private readonly IJsonConnectionManager _request;

        public ManageAddressService(IJsonConnectionManager request)
        {
            _request = request;
        }

        public async Task<ManageAddressesByTagsResponseExt> PostAsync(JsonRequest data)
        {
            var url = new System.UriBuilder(AppConstants.APP_DOMAIN + "/rest/AddressBook").ToString();
            // The connection manager does the sending and deserializing; this class adds only the
            // fixed URL.
            return await _request.PostAsync<ManageAddressesByTagsResponseExt>(url, data);
        }
    }
}
