/*
 * Keyed generic cache contract with optional expiry on Set, single or batch removal, a presence
 * check and a full clear.
 */
using System;

namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    public interface ICacheService
    {
        T Get<T>(string key);
        void Set<T>(string key, T data);
        void Set<T>(string key, T data, TimeSpan expiration);
        void Clear();
        void Remove(string key);
        void Remove(string[] key);
        bool Contains(string key);
    }
}
