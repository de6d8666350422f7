// Stand-in for the backend's address book service: /rest/AddressBook lists the signed-in user's
// saved addresses (ManageAddressesByTags, optionally one AddressID).
using System.Linq;

namespace TelleTraBackend
{
    public static class AddressBookEndpoints
    {
        public static void Map(Backend backend)
        {
            BackendState state = backend.State;
            backend.Rest("ManageAddressesByTagsRequest", (request, context) =>
            {
                User user = state.SignedIn;
                if (user == null)
                    return ProfileEndpoints.NotSignedIn();
                string addressId = Backend.Text(request, "AddressID");
                var list = user.AddressBook
                    .Select((address, index) => new { Id = (index + 1).ToString(), Address = address })
                    .Where(item => addressId == null || item.Id == addressId)
                    .Select(item => new
                    {
                        AddressID = item.Id,
                        AddressNickname = item.Address.Tag,
                        Name = item.Address.Name,
                        ContactName = item.Address.Name,
                        Phone = item.Address.Phone == null ? null : new { Number = item.Address.Phone },
                        Tags = new[] { new { TagID = item.Id, TagClassificationCode = "01", TagDescription = item.Address.Tag } },
                        PhysicalAddress = new
                        {
                            AddressLine1 = item.Address.AddressLine1,
                            City = item.Address.City,
                            StateProvinceCode = item.Address.State,
                            StateProvince = item.Address.State,
                            PostalCode = item.Address.PostalCode,
                            CountryCode = item.Address.Country,
                            Country = item.Address.Country
                        }
                    }).ToList();
                return new { ManageAddressesByTagsResponse = new { Response = Backend.Status(), AddressList = list } };
            });
        }
    }
}
