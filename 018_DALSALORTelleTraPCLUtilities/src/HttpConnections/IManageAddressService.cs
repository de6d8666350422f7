/*
 * Posts a JsonRequest and yields a ManageAddressesByTagsResponseExt, a fixed result type for
 * address book changes.
 */
using System.Threading.Tasks;

using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;


namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections
{
    public interface IManageAddressService
    {
        Task<ManageAddressesByTagsResponseExt> PostAsync(JsonRequest data);
    }
}
