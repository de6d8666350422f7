/*
 * A static entry point for error and event reporting. Each call goes to an IMonitoringService
 * taken from ServiceContainer and cached in a static field. RegisterService both registers a
 * provider and overwrites the cache, so a later registration replaces the one in use. When no
 * provider is available, reports are dropped silently through null-conditional calls.
 */
using System;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions;
using DALSALOR.TelleTra.PCL.Services.Manager;

namespace DALSALOR.TelleTra.PCL.Services.Services
{
    /// <summary>
    /// Monitoring service for tracking errors 
    /// </summary>
    public class MonitoringService
    {
        private static IMonitoringService registeredService;

        private static IMonitoringService RegisteredService
        {
            get
            {
                // Resolution is tried again on every read while the cache is null, so a provider
                // that becomes available later is still picked up.
                if (registeredService == null)
                {
                    registeredService = ServiceContainer.Resolve<IMonitoringService>(true);
                }
                return registeredService;
            }
        }

        /// <summary>
        /// Register a provider for this service.
        /// </summary>
        /// <param name="service">An instance of IMonitoringService</param>
        public static void RegisterService(IMonitoringService service)
        {
            ServiceContainer.Register<IMonitoringService>(service);
            // The cache is set directly so that a provider resolved earlier is replaced at once
            // rather than kept.
            registeredService = service;
        }

        /// <summary>
        /// Report the specified e.
        /// </summary>  
        /// <param name="e">Exception.</param>
        public static void ReportException(Exception e)
        {
            RegisteredService?.Report(e);
        }

        public static void ReportException(Exception e, Dictionary<string, string> data, ErrorStateEnum errorState = ErrorStateEnum.ERROR)
        {
            RegisteredService?.Report(e, data, errorState);
        }

        /// <summary>
        /// eventData may be null and is passed to the provider unchanged.
        /// </summary>
        public static void ReportEvent(string eventDescription, Dictionary<string, string> eventData = null)
        {
            RegisteredService?.ReportEvent(eventDescription, eventData);
        }
    }
}
