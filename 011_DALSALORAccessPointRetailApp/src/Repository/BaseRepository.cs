/*
 * Wraps a shared SQLite connection with generic read, save, delete and raw-SQL operations for one
 * entity type T, which must derive from BaseModel so its Id can be queried. The constructor
 * creates T's table before any other call is made, and every later operation runs inside a static
 * lock, so calls from different threads on the same entity type run one at a time. Return values
 * are the rows or row counts reported by the sqlite-net connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Repository
{
    public class BaseRepository<T> : IBaseRepository<T>, IDisposable where T : Entity.BaseModel, new()
    {
        protected SQLiteConnection DatabaseConnection;

        /// <summary>
        /// Because this field is static in a generic class, there is one lock per closed type T, so
        /// repositories for different entities do not block each other.
        /// </summary>
        private static readonly object locker = new object();

        public BaseRepository(SQLiteConnection connection)
        {
            IFileManager doc = App.Container.Resolve<IFileManager>();
            string dbFile = doc.GetLocalFilePath(App.IsDemoRunning ? "DALSALORDemoDatabase.db3" : "DALSALORDatabase.db3");
            try
            {
                DatabaseConnection = (connection);
                // CreateTable must succeed before the query methods below can read or write T's
                // table.
                DatabaseConnection.CreateTable<T>();
            }
            catch (SQLiteException e)
            {
                throw e;
            }
        }

        public List<T> GetItems()
        {
            lock (locker)
            {
                return DatabaseConnection.Table<T>().ToList();
            }
        }

        public List<T> QueryItems(String query)
        {
            lock (locker)
            {
                return DatabaseConnection.Query<T>(query).ToList();
            }
        }

        public int GetItemsCount()
        {
            lock (locker)
            {
                return DatabaseConnection.Table<T>().Count();
            }
        }

        public T GetItem(int id)
        {
            lock (locker)
            {
                return DatabaseConnection.Table<T>().Where(i => i.Id == id).FirstOrDefault();
            }
        }

        public int SaveItem(T item)
        {
            lock (locker)
            {
                // An Id of zero marks an unsaved entity: Id 0 is inserted, while Id 5 updates the
                // existing row 5; both return the number of rows affected.
                if (item.Id != 0)
                {
                    return DatabaseConnection.Update(item);

                }
                else
                {
                    return DatabaseConnection.Insert(item);
                }
            }
        }

        public int SaveAllItem(IEnumerable<T> items)
        {
            lock (locker)
            {
                // InsertAll inserts every item whatever its Id, unlike SaveItem.
                return DatabaseConnection.InsertAll(items);
            }
        }

        public int DeleteItem(T item)
        {
            lock (locker)
            {
                return DatabaseConnection.Delete(item);
            }
        }

        public void Dispose()
        {
        }

        public int DeleteAllItems()
        {
            lock (locker)
            {
                return DatabaseConnection.DeleteAll<T>();
            }
        }
        public int ExecuteQuery(string query)
        {
            lock (locker)
            {
                return DatabaseConnection.Execute(query);
            }
        }
    }
}
