namespace DALSALOR.AccessPoint.RetailApp.BusinessManager
{
    using DALSALOR.AccessPoint.RetailApp.Interface;

    /// <summary>
    /// Transaction Context Implementation
    /// </summary>
    public class TransactionContext : ISyncContext
    {
        /// <summary>
        ///  Defines Transaction Context
        /// </summary>
        private SyncContext _context;

        /// <summary>
        ///  Method to get Transaction Context
        /// </summary>
        /// <returns></returns>
        public SyncContext GetContext()
        {
            return _context;
        }

        /// <summary>
        ///  Method to set Transaction Context
        /// </summary>
        /// <param name="context"></param>
        public void SetContext(SyncContext context)
        {
            // This overwrites any earlier context. No locking is done, so concurrent setters race.
            _context = context;
        }
    }
}
