/*
 * Builds a retail location search request or a location details request from the caller's inputs,
 * wraps it in a JsonRequest and posts it through the injected IMyChoiceService, returning the
 * typed response. Each public Retrieve method calls one private Setup method and then PostAsync.
 * The only state is the service reference, so calls can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.Forms.Common.Utils.MyChoice;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Definitions.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Enrollment;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using GetLocationsResponseExt = DALSALOR.TelleTra.PCL.Services.Models.Enrollment.GetLocationsResponseExt;
using GetLocationsRequest = DALSALOR.TelleTra.PCL.Services.Models.Enrollment.GetLocationsRequest;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.MyChoice.Service
{
    public class AccessPointLocationsService : IAccessPointLocationsService
    {
        private readonly IMyChoiceService _myChoiceService;

        public AccessPointLocationsService(IMyChoiceService service)
        {
            _myChoiceService = service;
        }

        /// <summary>
        /// The selection type chooses which of the request type's search options is sent as the
        /// request option.
        /// </summary>
        public async Task<GetLocationsResponseExt> RetrieveAccessPointLocationsAsync(DALSALORLocationRequestType requestType,
            AccessPointSelectionType type, Locale locale)
        {
            JsonRequest request = new JsonRequest
            {
                WebServiceRequest = SetupLocationsRequest(requestType, type, locale)
            };
            
            return await _myChoiceService.PostAsync<GetLocationsResponseExt>(request);
        }

        public async Task<GetLocationDetailsResponseExt> RetrieveAccessPointLocationDetailsAsync(List<string> locationIds,
            Locale locale)
        {
            JsonRequest request = new JsonRequest
            {
                WebServiceRequest = SetupLocationDetailsRequest(locationIds, locale)
            };

            return await _myChoiceService.PostAsync<GetLocationDetailsResponseExt>(request);
        }

        /// <summary>
        /// A null requestType is tolerated through the null-conditional reads: the request then
        /// carries a null address, option and request type, and an empty location type list.
        /// </summary>
        private GetLocationsRequest SetupLocationsRequest(DALSALORLocationRequestType requestType,
            AccessPointSelectionType type, Locale locale)
        {
            GetLocationsRequest wsRequest = new GetLocationsRequest
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                RetailLocationSearchAddress = requestType?.SearchAddress,
                ListOfLocationTypes = new Location
                {
                    LocationType = new List<string>()
                }
            };

            // For a null requestType or null LocationType this comparison is false, so nothing is
            // added.
            if (requestType?.LocationType?.Count > 0)
            {
                wsRequest.ListOfLocationTypes.LocationType.AddRange(requestType.LocationType);
            }

            // Only UAP and VACATION set RequestOptionType; any other selection type leaves it
            // unset.
            if (type == AccessPointSelectionType.UAP)
                wsRequest.RequestOptionType = requestType?.SearchType;
            if (type == AccessPointSelectionType.VACATION)
                wsRequest.RequestOptionType = requestType?.SearchTypeForVacations;

            wsRequest.RequestType = requestType?.RequestType;
            // The search radius is sent as the fixed string "100" whatever the request type holds.
            wsRequest.SearchRadius = "100";

            return wsRequest;
        }

        /// <summary>
        /// locationIds must not be null, since ForEach is called on it directly; the IDs are copied
        /// in their given order into a new list owned by the request.
        /// </summary>
        private GetLocationDetailsRequest SetupLocationDetailsRequest(List<string> locationIds, Locale locale)
        {
            GetLocationDetailsRequest wsRequest = new GetLocationDetailsRequest
            {
                Locale = MyChoiceEnrollmentUtils.GetLocale(locale),
                ListOfLocationIDs = new LocationIDType()
            };

            wsRequest.ListOfLocationIDs.LocationID = new List<string>();
            locationIds.ForEach((location) =>
            {
                wsRequest.ListOfLocationIDs.LocationID.Add(location);
            });

            return wsRequest;
        }
    }
}
