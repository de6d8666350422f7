using System;
using System.IO;
using Newtonsoft.Json;
using SQLite;

namespace DALSALOR.TelleTra.Shared.Cache
{
    /// <summary>
    /// The app's cache: each entry is a Package row (contents, ETag, expiration date) in a SQLite
    /// file under the app's cache folder named by ApplicationId. Strings are kept as they are,
    /// other values as JSON. ApplicationId is set before Current is first used.
    /// </summary>
    public class ContainerCache : IPackage
    {
        private static readonly Lazy<ContainerCache> current = new Lazy<ContainerCache>(() => new ContainerCache(Utils.GetBasePath(ApplicationId)));

        private readonly SQLiteConnection _connection;
        private readonly object _lock = new object();

        public static string ApplicationId { get; set; } = string.Empty;

        public static IPackage Current => current.Value;

        private ContainerCache(string basePath)
        {
            Directory.CreateDirectory(basePath);
            _connection = new SQLiteConnection(Path.Combine(basePath, "Package.db"), SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex);
            _connection.CreateTable<Package>();
        }

        /// <summary>
        /// An expiration past the last date there is (TimeSpan.MaxValue) keeps the entry for good.
        /// </summary>
        public void Add<T>(string key, T data, TimeSpan expireIn, string eTag = null, JsonSerializerSettings jsonSerializationSettings = null)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentException("key can not be null or empty.", nameof(key));
            }
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data), "Data can not be null.");
            }

            var now = DateTime.UtcNow;
            var package = new Package
            {
                Id = key,
                ETag = eTag,
                Contents = Utils.IsString(data) ? data.ToString() : JsonConvert.SerializeObject(data, jsonSerializationSettings),
                ExpirationDate = expireIn >= DateTime.MaxValue - now ? DateTime.MaxValue : now.Add(expireIn)
            };

            lock (_lock)
            {
                _connection.InsertOrReplace(package);
            }
        }

        public void Empty(params string[] key)
        {
            lock (_lock)
            {
                _connection.RunInTransaction(() =>
                {
                    foreach (var k in key)
                    {
                        if (!string.IsNullOrWhiteSpace(k))
                        {
                            _connection.Delete<Package>(k);
                        }
                    }
                });
            }
        }

        public void EmptyAll()
        {
            lock (_lock)
            {
                _connection.DeleteAll<Package>();
            }
        }

        public void EmptyExpired()
        {
            var now = DateTime.UtcNow;
            lock (_lock)
            {
                _connection.Table<Package>().Delete(p => p.ExpirationDate < now);
            }
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }

        /// <summary>
        /// The default of T when there is no entry for the key.
        /// </summary>
        public T Get<T>(string key, JsonSerializerSettings jsonSettings = null)
        {
            var package = Find(key);
            if (package == null)
            {
                return default(T);
            }
            if (Utils.IsString(default(T)) || typeof(T) == typeof(string))
            {
                return (T)(object)package.Contents;
            }
            // Stored nulls are skipped: the models' list converters can't read a null back.
            return JsonConvert.DeserializeObject<T>(package.Contents, jsonSettings ?? new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public string GetETag(string key)
        {
            return Find(key)?.ETag;
        }

        /// <summary>
        /// A key with no entry counts as expired.
        /// </summary>
        public bool IsExpired(string key)
        {
            var package = Find(key);
            return package == null || package.ExpirationDate < DateTime.UtcNow;
        }

        public DateTime? GetExpiration(string key)
        {
            return Find(key)?.ExpirationDate;
        }

        private Package Find(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return null;
            }
            lock (_lock)
            {
                return _connection.Find<Package>(key);
            }
        }
    }
}
