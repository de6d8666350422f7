using SQLite;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Front over the registered IDatabaseService: the shared SQLite connection.
    /// </summary>
    public static class DatabaseService
    {
        private static IDatabaseService _registeredService;

        /// <summary>
        /// The registered provider for this service
        /// </summary>
        public static IDatabaseService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<IDatabaseService>();
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IDatabaseService</param>
        public static void RegisterService(IDatabaseService service)
        {
            ServiceContainer.Register<IDatabaseService>(service);
            _registeredService = service;
        }

        public static SQLiteAsyncConnection Connection => RegisteredService.GetConnection();
    }
}
