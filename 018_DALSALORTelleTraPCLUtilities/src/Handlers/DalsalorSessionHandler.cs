/*
 * Stores and reads key/value data in a server-side session. SetData and GetData each build a
 * request, wrap it in a JsonRequest, resolve IDalsalorSessionData from ServiceContainer on every
 * call, and await the matching post, returning the typed response. Neither method catches
 * anything, so service failures reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Manager;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.DalsalorSession;
using DALSALOR.TelleTra.PCL.Services.Services;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;

namespace DALSALOR.TelleTra.PCL.Utilities.Handlers
{
    public static class DalsalorSessionHandler
    {
        public static async Task<DALSALORSessionSetDataResponseExt> SetData(string dataKey, string dataValue, string sessionType = null, List<string> requestOptions = null)
        {
            DALSALORSessionSetDataResponseExt response = null;

            JsonRequest jsonRequest = new JsonRequest();
            DALSALORSessionSetDataRequest request = new DALSALORSessionSetDataRequest();

            // RequestType is only created when options are given. With null options the request
            // carries no RequestType object at all.
            if (requestOptions != null)
            {
                request.RequestType = new RequestType();
                request.RequestType.RequestOption = requestOptions;
            }

            DALSALORSessionData userSessionData = new DALSALORSessionData();
            userSessionData.DataKey = dataKey;
            userSessionData.DataValue = dataValue;

            request.SessionData = userSessionData;
            // A null sessionType is passed through unchanged, as it is in GetData.
            request.SessionType = sessionType;

            jsonRequest.WebServiceRequest = request;

            response = await ServiceContainer.Resolve<IDalsalorSessionData>().PostAsync_SetDALSALORSession<DALSALORSessionSetDataResponseExt>(jsonRequest);

            return response;
        }

        public static async Task<DALSALORSessionGetDataResponseExt> GetData(string requestKey, string sessionType = null)
        {
            DALSALORSessionGetDataResponseExt response = null;

            JsonRequest jsonRequest = new JsonRequest();
            DALSALORSessionGetDataRequest request = new DALSALORSessionGetDataRequest();

            request.RequestKey = requestKey;
            request.SessionType = sessionType;

            jsonRequest.WebServiceRequest = request;

            // Resolve runs on each call, so IDalsalorSessionData must be registered in
            // ServiceContainer before either method is first used.
            response = await ServiceContainer.Resolve<IDalsalorSessionData>().PostAsync_GetDALSALORSession<DALSALORSessionGetDataResponseExt>(jsonRequest);

            return response;
        }
    }
}
