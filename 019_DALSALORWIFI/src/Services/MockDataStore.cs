/*
 * Keeps items in one private list that every method reads or changes in place. Each method
 * finishes at once and wraps its result in an already completed task. Index is the lookup key, but
 * nothing stops two items from sharing it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DALSALOR.WIFI.Services
{
    /// <summary>
    /// The in-memory IDataStore of Item the view models fall back on when no other store is
    /// registered with DependencyService; items are keyed by Index.
    /// </summary>
    public class MockDataStore : IDataStore<Item>
    {
        readonly List<Item> items = new List<Item>();

        public async Task<bool> AddItemAsync(Item item)
        {
            // There is no duplicate check: adding a second item with the same Index keeps both,
            // and later lookups only ever find the first.
            items.Add(item);
            return await Task.FromResult(true);
        }

        public async Task<bool> UpdateItemAsync(Item item)
        {
            var oldItem = items.FirstOrDefault(arg => arg.Index == item.Index);
            if (oldItem == null)
                return await Task.FromResult(false);
            // The item is replaced in place, so it keeps its position in the list.
            items[items.IndexOf(oldItem)] = item;
            return await Task.FromResult(true);
        }

        public async Task<bool> DeleteItemAsync(int id)
        {
            var oldItem = items.FirstOrDefault(arg => arg.Index == id);
            // Returns false when no item has that Index; otherwise it returns true after removing
            // the first match.
            return await Task.FromResult(oldItem != null && items.Remove(oldItem));
        }

        public async Task<bool> ClearItemAsync()
        {
            items.Clear();
            return await Task.FromResult(true);
        }

        public async Task<Item> GetItemAsync(int id)
        {
            return await Task.FromResult(items.FirstOrDefault(s => s.Index == id));
        }

        public async Task<IEnumerable<Item>> GetItemsAsync(bool forceRefresh = false)
        {
            // ToList hands out a new list, so callers that add or remove entries do not alter the
            // store, though the items themselves are shared.
            return await Task.FromResult(items.ToList());
        }
    }
}
