/*
 * Contract that asynchronously returns contacts as a list of address book entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface IContactsService
    {
        Task<List<AddressBookType>> GetContacts();
    }
}
