using System;
using System.Linq;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Log front: every entry goes to the registered ILoggingService, or, while none is
    /// registered, to the debug output. A message with arguments is a format string; arguments
    /// it has no place for are appended. An Exception among the arguments is handed to the
    /// service as the entry's exception.
    /// </summary>
    public static class Logger
    {
        private static ILoggingService _registeredService;

        /// <summary>
        /// The registered provider for this service, or null while none is registered.
        /// </summary>
        public static ILoggingService RegisteredService
        {
            get
            {
                if (_registeredService == null)
                {
                    _registeredService = ServiceContainer.Resolve<ILoggingService>(true);
                }
                return _registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of ILoggingService</param>
        public static void RegisterService(ILoggingService service)
        {
            ServiceContainer.Register<ILoggingService>(service);
            _registeredService = service;
        }

        public static void Debug(object message, params object[] args)
        {
            Write(LogType.DEBUG, message, args);
        }

        public static void Info(object message, params object[] args)
        {
            Write(LogType.INFO, message, args);
        }

        public static void Warn(object message, params object[] args)
        {
            Write(LogType.WARNING, message, args);
        }

        public static void Error(object message, params object[] args)
        {
            Write(LogType.ERROR, message, args);
        }

        public static void Log(LogType logType, object message, params object[] args)
        {
            Write(logType, message, args);
        }

        /// <summary>
        /// Text of an entry: the parts of an object[] message joined by spaces, else the message
        /// formatted with its arguments.
        /// </summary>
        public static string Format(object message, object[] args)
        {
            if (message is object[] parts)
            {
                return string.Join(" ", parts);
            }
            var text = message?.ToString() ?? string.Empty;
            var rest = args?.Where(a => !(a is Exception)).ToArray();
            if (rest == null || rest.Length == 0)
            {
                return text;
            }
            if (text.Contains("{0"))
            {
                try
                {
                    return string.Format(text, rest);
                }
                catch (FormatException)
                {
                }
            }
            return text + " " + string.Join(" ", rest);
        }

        private static void Write(LogType logType, object message, object[] args)
        {
            var text = Format(message, args);
            var exception = (message as Exception) ?? args?.OfType<Exception>().FirstOrDefault();
            var service = RegisteredService;
            if (service == null)
            {
                System.Diagnostics.Debug.WriteLine(string.Format("[{0}] {1}", logType, text));
            }
            else if (exception != null)
            {
                service.Log(logType, text, exception);
            }
            else
            {
                service.Log(logType, text);
            }
        }
    }
}
