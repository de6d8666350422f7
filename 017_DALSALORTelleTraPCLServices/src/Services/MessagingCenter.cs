using System;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Messaging Center
    /// </summary>
    public class MessagingCenter
    {
        /// <summary>
        /// Set by RegisterService or by the first successful container lookup, whichever comes
        /// first.
        /// </summary>
        private static IMessagingCenter _registeredService;

        private static IMessagingCenter RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    // A later RegisterService call replaces this cached instance as well as the
                    // container entry.
                    _registeredService = ServiceContainer.Resolve<IMessagingCenter>(true);
                    if (_registeredService == null)
                    {
                        // Fails loudly instead of dropping messages, so a provider must be
                        // registered before the first Send, Subscribe or Unsubscribe.
                        throw new InvalidOperationException("Proxy must be initialized before invoking this method");
                    }
                }

                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IMessagingCenter</param>
        public static void RegisterService(IMessagingCenter service)
        {
            // Registering in the container as well as caching the instance means code that
            // resolves IMessagingCenter directly gets the same provider.
            ServiceContainer.Register<IMessagingCenter>(service);
            _registeredService = service;
        }

        /// <summary>
        /// Send subscribers a basic notification containing
        /// the sender
        /// </summary>
        /// <param name="sender">Who sent this message</param>
        /// <param name="message">The type or name of message</param>
        public static void Send<TSender>(TSender sender, string message)
            where TSender : class
        {
            RegisteredService?.Send<TSender>(sender, message);
        }

        /// <summary>
        /// Send subscribers a custom notification containing
        /// the sender and arguments
        /// </summary>
        /// <param name="sender">Who sent this message</param>
        /// <param name="message">The type or name of message</param>
        /// <param name="args">Custom args payload</param>
        public static void Send<TSender, TArgs>(TSender sender, string message,
            TArgs args)
            where TSender : class
        {
            RegisteredService?.Send<TSender, TArgs>(sender, message, args);
        }

        /// <summary>
        /// A destination for messages. Register for sender events, TSender.
        /// </summary>
        /// <param name="subscriber">Reference for calling back</param>
        /// <param name="message">Which message to listen for</param>
        /// <param name="source">Source object that will be sending notifications</param>
        /// <param name="callback">Code to execute when message received</param>
        public static void Subscribe<TSender>(object subscriber, string message,
            Action<TSender> callback, TSender source = null)
            where TSender : class
        {
            RegisteredService?.Subscribe<TSender>(subscriber, message, callback, source);
        }

        /// <summary>
        /// A destination for messages. Register for sender events, TSender and custom event, TArgs.
        /// </summary>
        /// <param name="subscriber">Reference for calling back</param>
        /// <param name="message">Which message to listen for</param>
        /// <param name="source">Source object that will be sending notifications</param>
        /// <param name="callback">Code to execute when message received</param>
        public static void Subscribe<TSender, TArgs>(object subscriber, string message,
            Action<TSender, TArgs> callback, TSender source = null)
            where TSender : class
        {
            RegisteredService?.Subscribe<TSender, TArgs>(subscriber, message, callback, source);
        }

        /// <summary>
        /// A destination for messages. Unregister for sender events.
        /// </summary>
        /// <param name="subscriber">Reference for calling back</param>
        /// <param name="message">Which message to listen for</param>
        ///  <typeparam name="TSender">The 1st type parameter.</typeparam>
        public static void Unsubscribe<TSender>(object subscriber, string message)
            where TSender : class
        {
            RegisteredService?.Unsubscribe<TSender>(subscriber, message);
        }

        /// <summary>
        /// A destination for messages. Unregister for sender events and custom event.
        /// </summary>
        /// <param name="subscriber">Reference for calling back</param>
        /// <param name="message">Which message to listen for</param>
        ///  <typeparam name="TSender">The 1st type parameter.</typeparam>
        ///   <typeparam name="TArgs">The 2nd type parameter.</typeparam>
        public static void Unsubscribe<TSender, TArgs>(object subscriber, string message)
            where TSender : class
        {
            RegisteredService?.Unsubscribe<TSender, TArgs>(subscriber, message);
        }
    }
}
