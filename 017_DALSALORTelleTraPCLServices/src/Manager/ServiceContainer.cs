/*
 * Process-wide registry that maps a type to a lazily created service. Register stores or replaces
 * the entry for a type. Resolve creates the service on first access and returns that same instance
 * afterwards.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.PCL.Services.Manager
{
    public static class ServiceContainer
    {
        /// <summary>
        /// Entries are Lazy, so factories run at the first Resolve rather than at registration. The
        /// concurrent dictionary lets registrations and lookups happen from several threads.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, Lazy<object>> services = new ConcurrentDictionary<Type, Lazy<object>>();

        public static void Register<T>(T service)
        {
            // Registering a type again replaces its entry; later resolves see the new service.
            services[typeof(T)] = new Lazy<object>(() => service);
        }

        public static void Register<T>() where T: new()
        {
            services[typeof(T)] = new Lazy<object>(() => new T(), System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);
        }

        public static void Register<T>(Func<T> function)
        {
            services[typeof(T)] = new Lazy<object>(() => function());
        }

        public static void Register(Type type, object service)
        {
            services[type] = new Lazy<object>(() => service);
        }

        public static void Register(Type type, Func<object> function)
        {
            services[type] = new Lazy<object>(function, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);            
        }

        public static T Resolve<T>(bool nullIsAcceptable=false)
        {
            return (T) Resolve(typeof(T), nullIsAcceptable);
        }

        public static object Resolve(Type type, bool nullIsAcceptable=false)
        {
            Lazy<object> service;

            if (services.TryGetValue(type, out service))
            {
                // The factory runs on the first access only. If it throws, Lazy caches the
                // exception, so later resolves of that type throw it again.
                return service.Value;
            }
            else if (nullIsAcceptable)
            {
                return null;
            }
            else
            {
                // A missing registration throws unless nullIsAcceptable is set, in which case null
                // is returned.
                throw new KeyNotFoundException(string.Format("Service not found for type '{0}'", type));
            }
        }

        public static void Clear()
        {
            // This drops every registration, so Resolve throws until the types are registered
            // again.
            services.Clear();
        }
    }
}
