/*
 * Declares a keyed cache contract: add entries with a lifetime, an optional ETag and JSON
 * settings; read them back; check existence or expiry; clear chosen keys, all keys or expired
 * ones.
 */
using System;
using Newtonsoft.Json;

namespace DALSALOR.TelleTra.Shared.Cache
{
    public interface IPackage
    {
        void Add<T>(string key, T data, TimeSpan expireIn, string eTag = null, JsonSerializerSettings jsonSerializationSettings = null);
        void Empty(params string[] key);
        void EmptyAll();
        void EmptyExpired();
        bool Exists(string key);
        T Get<T>(string key, JsonSerializerSettings jsonSettings = null);
        string GetETag(string key);
        bool IsExpired(string key);
        DateTime? GetExpiration(string key);
    }
}
