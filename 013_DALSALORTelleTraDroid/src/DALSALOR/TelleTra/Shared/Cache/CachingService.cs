/*
 * Adapts the ICacheService contract onto the shared ContainerCache instance: the constructor sets
 * the application id, then each method forwards to ContainerCache.Current. Reads treat an expired
 * entry as absent, and Get empties an expired key before reading it.
 */
using System;

using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.Shared.Cache
{
    public class CachingService : ICacheService
    {
        public CachingService()
        {
            // The id is assigned before Current is first used on the following lines.
            ContainerCache.ApplicationId = "DALSALOR_MOBILE_CACHE";
            ContainerCache.Current.EmptyExpired();
            ContainerCache.Current.EmptyExpired();
        }

        public void Clear()
        {
            ContainerCache.Current.EmptyAll();
        }

        public bool Contains(string key)
        {
            return ContainerCache.Current.Exists(key) && !ContainerCache.Current.IsExpired(key);
        }

        public T Get<T>(string key)
        {
            // An expired entry is emptied first, so the following Get reads the key after removal
            // rather than the stale data.
            if (ContainerCache.Current.Exists(key) && ContainerCache.Current.IsExpired(key))
            {
                ContainerCache.Current.Empty(key);
            }
            return ContainerCache.Current.Get<T>(key);
        }

        public void Remove(string key)
        {
            ContainerCache.Current.Empty(key);
        }

        public void Remove(string[] key)
        {
            ContainerCache.Current.Empty(key);
        }

        public void Set<T>(string key, T data)
        {
            // TimeSpan.MaxValue is passed as the lifetime for entries that should not expire.
            ContainerCache.Current.Add<T>(key, data, TimeSpan.MaxValue);
        }

        public void Set<T>(string key, T data, TimeSpan expiration)
        {
            ContainerCache.Current.Add<T>(key, data, expiration);
        }
    }
}
