/*
 * Cache helpers: a type test for string, and the path of the cache folder for an application id,
 * which is validated before use.
 */
using System;
using System.IO;

namespace DALSALOR.TelleTra.Shared.Cache
{
    public class Utils
    {
        internal static bool IsString<T>(T item)
        {
            Type type = typeof(T);
            // Only typeof(T) is inspected, never the item's value; a Nullable<T> is unwrapped so
            // the type code of its underlying type is the one compared.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
            {
                type = Nullable.GetUnderlyingType(type);
            }

            TypeCode typeCode = Type.GetTypeCode(type);
            return typeCode == TypeCode.String;
        }

        public static string GetBasePath(string applicationId)
        {
            if (string.IsNullOrWhiteSpace(applicationId)) {
                throw new ArgumentException("You must set a ApplicationId.");
            }
            // Ids holding characters that are invalid in a path are rejected, because the id
            // becomes a folder name under the cache directory.
            if (applicationId.IndexOfAny(System.IO.Path.GetInvalidPathChars()) != -1) {
                throw new ArgumentException("ApplicationId has invalid characters");
            }

            string basePath = string.Empty;
            // Platform Specific
            basePath = Android.App.Application.Context.CacheDir.AbsolutePath;

            // For example, "DALSALOR_MOBILE_CACHE" gives <app cache dir>/DALSALOR_MOBILE_CACHE.
            // Android may clear that folder when storage is low.
            return Path.Combine(basePath, applicationId);
        }
    }
}
