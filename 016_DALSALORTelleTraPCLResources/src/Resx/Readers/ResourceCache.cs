/*
 * Keeps one process-wide, thread-safe map from string keys to objects of any type. Get, Set,
 * ContainsKey and Count create the map on first use. Set stores only while ShouldCacheResource is
 * true and replaces an existing entry by removing it and then adding. Get casts the stored object
 * back to the requested type, and Reset swaps in a new empty map, which drops every entry.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace DALSALOR.TelleTra.PCL.Resources.Resx.Readers
{
    public static class ResourceCache
    {
        private static ConcurrentDictionary<string, object> _dataDictionary = null;

        public static bool ShouldCacheResource { get; set; } = true;
        public static void Init()
        {
            if (_dataDictionary == null)
            {
                _dataDictionary = new ConcurrentDictionary<string, object>();
            }
        }
        public static void Reset()
        {
            _dataDictionary = new ConcurrentDictionary<string, object>();
        }

        public static T Get<T>(string key)
        {
            if (_dataDictionary == null)
            {
                Init();
            }
            Console.WriteLine("read cache:"+ key);
            // Throws KeyNotFoundException for an absent key and InvalidCastException when the
            // stored value is not a T, so callers should check ContainsKey first.
            return (T)_dataDictionary[key];
        }

        public static bool Set<T>(string key, T data)
        {
            if (_dataDictionary == null)
            {
                Init();
            }
            if (ShouldCacheResource)
            {
                // Stays true for a new key, so it goes straight to TryAdd. If another thread
                // removes the key before TryRemove, or adds it before TryAdd, Set returns false
                // and nothing is stored.
                bool wasRemoved = true;
                if (_dataDictionary.ContainsKey(key))
                {
                    object existingData;
                    wasRemoved = _dataDictionary.TryRemove(key, out existingData);
                }

                if (wasRemoved)
                {
                    return _dataDictionary.TryAdd(key, data);
                }
            }
            return false;
        }

        public static bool ContainsKey(string key)
        {
            if (_dataDictionary == null)
            {
                Init();
            }
            return _dataDictionary.Keys.Contains(key);
        }

        public static int Count
        {
            get
            {
                if (_dataDictionary == null)
                {
                    Init();
                }
                return _dataDictionary.Count;
            }
        }

        /// <summary>
        /// Unlike the other members, this does not create the map, so before first use it just
        /// returns false.
        /// </summary>
        public static bool Remove(string key)
        {
            bool wasRemoved = false;
            if (_dataDictionary != null)
            {
                object existingData;
                wasRemoved = _dataDictionary.TryRemove(key, out existingData);
            }
            return wasRemoved;
        }
    }
}
