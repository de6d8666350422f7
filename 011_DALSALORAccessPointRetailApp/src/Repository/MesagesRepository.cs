/*
 * Reads Message rows through the SQLite connection passed in by the base repository. Each lookup
 * holds one static lock while it builds its query: a single message by identifier, the messages
 * not yet synced, every message, or the unread count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Repository
{
    public class MesagesRepository : BaseRepository<Message>, IMesagesRepository
    {
        /// <summary>
        /// Static, so one lock is shared by every MesagesRepository instance, whichever connection
        /// each was given.
        /// </summary>
        private static readonly Object locker = new Object();
        public MesagesRepository(SQLiteConnection connection) : base(connection)
        {

        }
        public Message GetMessagebyID(string MessageID)
        {
            lock (locker)
            {
                // Returns null when no row has this MessageIdentifier; if several match, the first
                // is returned.
                return DatabaseConnection.Table<Message>().Where(x => x.MessageIdentifier.Equals(MessageID)).FirstOrDefault();
            }
        }
        public IEnumerable<Message> GetMessagesSync()
        {
            lock (locker)
            {
                // Selects rows whose SyncStatus is false and returns the query itself rather than
                // a list.
                return DatabaseConnection.Table<Message>().Where(x => x.SyncStatus == false);
            }
        }
        public IEnumerable<Message> GetMessages()
        {
            lock (locker)
            {
                return DatabaseConnection.Table<Message>();
            }
        }
        /// <summary>
        /// Returns 0 when no row has isRead set to true or when the table is empty.
        /// </summary>
        public int GetUnReadMessageCount()
        {
            var count = 0;
            lock (locker)
            {
                var data = DatabaseConnection.Table<Message>().Where(x => x.isRead != true);
                if (data != null)
                {
                    count = data.Count();
                }
            }
            return count;
        }
    }
}
