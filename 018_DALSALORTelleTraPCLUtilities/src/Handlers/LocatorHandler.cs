/*
 * Wraps location searches. The two static builders turn a GlobalLocatorInput into a
 * JsonRequestForLocator through LocatorUtils, one using LOCATION_SEARCH_RADIUS and one for pickup
 * locations. GetLocations posts such a request through the ILocationService resolved from
 * ServiceContainer, then hands the result to an optional listener and also returns it.
 */
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Locator;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Utilities.Utils;
using DALSALOR.TelleTra.PCL.Resources.Constants;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    using System;

    [Obsolete("Use Locator service from view models assembly instead of LocatorHandler to get locations ")]
    public class LocatorHandler
    {
        /// <summary>
        /// Callback type that GetLocations invokes with the service response.
        /// </summary>
        public delegate void LocatorResponseListener(LocatorResponseExt locatorResponse);

        public LocatorHandler()
        {
            
        }

        // Locator
        public static async Task<LocatorResponseExt> GetLocations(JsonRequestForLocator jRequestObj, LocatorResponseListener listener)
        {
            var res = await ServiceContainer.Resolve<ILocationService>().PostAsync(jRequestObj);

            // The listener runs synchronously after the post completes and before the response is
            // returned; a null listener is skipped.
            if (listener != null)
            {
                listener.Invoke(res);
            }

            return res;
        }

        /// <summary>
        /// Uses the fixed LOCATION_SEARCH_RADIUS constant, so callers cannot choose the radius
        /// here.
        /// </summary>
        public static JsonRequestForLocator GetLocationRequest(GlobalLocatorInput input)
        {
            return new JsonRequestForLocator
            {
                LocatorRequest = LocatorUtils.GetLocationRequest(input, LocationsContants.LOCATION_SEARCH_RADIUS)
            };
        }

        /// <summary>
        /// No radius constant is passed here; the pickup variant of LocatorUtils alone decides the
        /// search shape.
        /// </summary>
        public static JsonRequestForLocator GetLocationRequestForPickupLocation(GlobalLocatorInput input)
        {
            return new JsonRequestForLocator
            {
                LocatorRequest = LocatorUtils.GetLocationRequestForPickupLocation(input)
            };
        }
    }
}
