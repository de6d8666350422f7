/*
 * Row shape for a cached entry stored through SQLite, keyed by Id, with its contents, ETag and
 * expiration time.
 */
using System;
using SQLite;

namespace DALSALOR.TelleTra.Shared.Cache
{
    public class Package
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string ETag { get; set; }

        public string Contents { get; set; }

        public DateTime ExpirationDate { get; set; }
    }
}
