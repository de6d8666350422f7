/*
 * A static front that hands contact reads to one IContactsService. The service is taken from
 * ServiceContainer on first use, or set by RegisterService, and cached for all callers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.AddressBook;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Static front for the device's contacts.
    /// </summary>
    public static class ContactsService
    {
        private static IContactsService _registeredService;

        /// <summary>
        /// The registered provider for this service; looked up again while none is registered.
        /// </summary>
        public static IContactsService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<IContactsService>();
                    // A missing provider logs a warning on each access and returns null, so
                    // GetContacts then throws NullReferenceException.
                    if (_registeredService == null)
                    {
                        Logger.Warn("No provider was registered.");
                    }
                }
                return _registeredService;
            }
        }

        public static void RegisterService(IContactsService service)
        {
            ServiceContainer.Register<IContactsService>(service);
            // Setting the cache alongside the container means an already cached provider is
            // replaced at once.
            _registeredService = service;
        }

        public static Task<List<AddressBookType>> GetContacts()
        {
            // The provider's task is returned as is; this method neither awaits it nor catches
            // anything.
            return RegisteredService.GetContacts();
        }
    }
}
