/*
 * Works on the Settings table through the base repository's SQLite connection. It can remove a
 * fixed set of keys in one SQL DELETE or load every row into a list. Each operation holds a static
 * lock so calls through any instance run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Entity;


namespace DALSALOR.AccessPoint.RetailApp.Repository
{
    public class SettingsRepository : BaseRepository<DALSALOR.AccessPoint.RetailApp.Entity.Settings>, ISettingsRepository
    {
        /// <summary>
        /// This lock is separate from the one in MesagesRepository, so settings calls do not wait
        /// on message queries.
        /// </summary>
        private static readonly Object locker = new Object();
        public SettingsRepository(SQLiteConnection connection) : base(connection)
        {
        }
        public void DeleteSettingsItems()
        {
            lock (locker)
            {
                try
                {
                    // Only these four keys are deleted. All other settings rows stay, and keys
                    // that are absent are ignored.
                    string query = string.Format("DELETE FROM Settings WHERE Key in ('DISPOSSESSIONS', 'INBOUND', 'READYFORUPSPICKUP', 'READYFORCONSIGNEEPICKUP')");
                    DatabaseConnection.Execute(query);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        public List<Settings> GetAllSettingsValues()
        {
            lock (locker)
            {
                // ToList runs the query inside the lock and gives the caller its own list.
                return DatabaseConnection.Table<Settings>().ToList();
            }
        }
    }
}
