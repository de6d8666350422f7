/*
 * Backs the cache interface with the key/value store of DictionaryBasedDataProvider, seeded from
 * the Cache.json mock file, and forwards each call to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALSALOR.TelleTra.PCL.Mock.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Definitions;

namespace DALSALOR.TelleTra.PCL.Mock
{
    public class CacheMockService : DictionaryBasedDataProvider, ICacheService
    {
        public CacheMockService() : base("Cache.json") { }

        /// <summary>
        /// The base. prefix is required because this class declares its own Clear, Contains and
        /// Remove, so an unqualified call would call itself and recurse.
        /// </summary>
        public void Clear()
        {
            base.Clear();
        }

        public bool Contains(string key)
        {
            return base.Contains(key);
        }

        public T Get<T>(string key)
        {
            return GetValue(key, default(T));
        }

        public void Remove(string key)
        {
            base.Remove(key);
        }

        /// <summary>
        /// Keys are removed one by one in array order. An empty array does nothing, and a null
        /// array throws NullReferenceException in the foreach.
        /// </summary>
        public void Remove(string[] key)
        {
            foreach (string rKey in key)
            {
                base.Remove(rKey);
            }
        }

        public void Set<T>(string key, T data)
        {
            SetValue(key, data);
        }

        /// <summary>
        /// The expiration is not passed on, so the value is stored with the same SetValue call as
        /// the two-argument overload.
        /// </summary>
        public void Set<T>(string key, T data, TimeSpan expiration)
        {
            SetValue(key, data);
        }
    }
}
