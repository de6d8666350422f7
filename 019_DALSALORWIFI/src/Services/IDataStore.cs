/*
 * A generic async store for items of type T, looked up and deleted by integer id, where each
 * change reports success as a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DALSALOR.WIFI.Services
{
    public interface IDataStore<T>
    {
        Task<bool> AddItemAsync(T item);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(int id);
        Task<bool> ClearItemAsync();
        Task<T> GetItemAsync(int id);
        /// <summary>
        /// Callers may omit forceRefresh, which defaults to false.
        /// </summary>
        Task<IEnumerable<T>> GetItemsAsync(bool forceRefresh = false);
    }
}
