/*
 * Builds a delivery-planner web service request from a planner struct and optional request
 * options, wraps it in a JSON envelope and posts it through the IDeliveryPlannerHTTPClientService
 * that ServiceContainer resolves, returning that service's response. The locale and client id come
 * from shared app state and a static field; the other request fields are copied straight from the
 * struct.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Models;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Resources.Constants;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    public static class DeliveryPlannerHandler
    {
        /// <summary>
        /// Sent as ClientId on every delivery-planner request this class builds.
        /// </summary>
        private static string clientID = "<client-id>";

        // Deliver planner service

        public async static Task<DeliveryPlannerDataResponseExt> DeliveryPlannerDataRequest(Services.Models.Common.DeliveryPlannerStruct plannerData, List<string> requestOptions = null)
        {
            // BuildRestRequest
            JsonRequest jsonRequest = new JsonRequest();

            DeliveryPlannerDataRequest dataRequest = new DeliveryPlannerDataRequest();

            // The Request block is created only when options are given, so a null list leaves
            // Request unset instead of sending an empty option list.
            if (requestOptions != null)
            {
                dataRequest.Request = new Services.Models.Common.RequestType();
                dataRequest.Request.RequestOption = requestOptions;
            }

            // The braced block that follows is a plain statement block, not an object initializer,
            // so the fields are assigned one by one after construction.
            dataRequest.RequestData = new DALSALOR.TelleTra.PCL.Services.Models.DeliveryPlanner.RequestDataType();
            {
                // Locale is set only when a locale has been selected; otherwise it keeps its
                // default value.
                if (Services.Models.Common.LocalStore.AppValues.SelectedLocale != null)
                {
                    dataRequest.RequestData.Locale = Services.Models.Common.LocalStore.AppValues.SelectedLocale.ToString();
                }

                dataRequest.RequestData.ClientId = clientID;

                dataRequest.RequestData.DeliveryPlannerRequest = plannerData.deliveryPlannerRequest;

                dataRequest.RequestData.MaxNumberShipments = plannerData.maxNumberOfShipments;

                dataRequest.RequestData.DateRange = plannerData.dateRange;

                dataRequest.RequestData.AddressToken = plannerData.addressToken;

            };

            jsonRequest.WebServiceRequest = dataRequest;

            // An IDeliveryPlannerHTTPClientService must be registered in ServiceContainer before
            // this runs.
            return await ServiceContainer.Resolve<IDeliveryPlannerHTTPClientService>().PostAsync(jsonRequest);
        }
    }
}
