/*
 * Generic storage contract for entities that derive from BaseModel and have a parameterless
 * constructor. It reads by id, as a list, as a count or through a raw query, and saves and deletes
 * with int results.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;

    public interface IBaseRepository<T> : IDisposable where T : BaseModel, new()
    {
        List<T> GetItems();

        T GetItem(int id);

        int GetItemsCount();

        int SaveItem(T item);

        int SaveAllItem(IEnumerable<T> items);

        int DeleteAllItems();

        int ExecuteQuery(string query);

        int DeleteItem(T item);

        List<T> QueryItems(string query);
    }
}
