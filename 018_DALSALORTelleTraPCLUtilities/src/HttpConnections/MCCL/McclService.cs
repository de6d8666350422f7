/*
 * Thin client for the delivery-change calls: each method hands a request model and headers to the
 * injected JSON connection manager and returns the typed reply it gets back. Nearly every endpoint
 * URL comes from the caller; only the reschedule call builds its own from the app domain and a
 * tracking number. No method catches anything, so failures raised by the connection manager reach
 * the caller unchanged. Most calls are POSTs; the alerts read is a GET and the window cancellation
 * is a PUT.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Resources.Constants;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;
namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL
{
    public class McclService: IMcclService
    {
        private readonly IJsonConnectionManager _request;

        public McclService(IJsonConnectionManager request)
        {
            _request = request;
        }

        /// <summary>
        /// Posts the request model as the body to endPointUrl; the Submit methods below repeat this
        /// same shape.
        /// </summary>
        public async Task<MyChoiceWillCallResponse> SubmitWillCallAsync(MyChoiceWillCallRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceWillCallResponse>(endPointUrl, request,headers);
        }

        

        public async Task<MyChoiceDeliverToAnotherAddressResponse> SubmitDeliverToAnotherAddressAsync(MyChoiceDeliverToAnotherAddressRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceDeliverToAnotherAddressResponse>(endPointUrl, request, headers);
        }

        public async Task<MyChoiceLeaveWithNeigborResponse> SubmitLeaveWithNeighborAsync(MyChoiceLeaveWithNeigborRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceLeaveWithNeigborResponse>(endPointUrl, request, headers);
        }

        public async Task<MyChoiceReturnToSenderResponse> SubmitReturnToSenderAsync(MyChoiceReturnToSenderRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceReturnToSenderResponse>(endPointUrl, request, headers);
        }

        /// <summary>
        /// Despite its name, domain is used as the full endpoint URL, just as endPointUrl is in the
        /// other methods.
        /// </summary>
        public async Task<MyChoiceSubmitDeliveryInstructionsResponse> SubmitDeliveryInstructionsAsync(MyChoiceSubmitDeliveryInstructionsRequest requestParameters, Dictionary<string, string> headers, string domain)
        {
            return await _request.PostAsync<MyChoiceSubmitDeliveryInstructionsResponse>(domain, requestParameters,headers);
        }

         public async Task<MyChoiceChargesResponse> SubmitMyChoiceChargesAsync(MyChoiceChargesRequest mcChargesRequest, Dictionary<string, string> headers, string endPointUrl)
        {
            // Holding the reply in a local before returning behaves the same as returning the
            // awaited call directly.
            var response = await _request.PostAsync<MyChoiceChargesResponse>(endPointUrl, mcChargesRequest, headers);

            return response;
        }

        public async Task<MyChoiceDeliverToDalsalorRetailLocationResponse> SubmitDeliveryToDalsalorLocationAsync(MyChoiceDeliverToDalsalorRetailLocationRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceDeliverToDalsalorRetailLocationResponse>(endPointUrl, request, headers);
        }

        /// <summary>
        /// Reads locations but still goes out as a POST, with the search criteria carried in the
        /// request body.
        /// </summary>
        public async Task<MyChoiceDalsalorLocationsResponse> GetDalsalorLocationsAsync(MyChoiceDalsalorLocationsRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceDalsalorLocationsResponse>(endPointUrl, request, headers);
        }
        
        public async Task<MyChoiceRescheduleDeliveryResponse> SubmitTheRescheduleDeliveryResponseAsync(object rescheduleDeliveryRequest, string trackingNumber, Dictionary<string, string> headers)
        {
            // The tracking number is appended as is, without encoding; for tracking number ABC123
            // the URL is APP_DOMAIN, then the fixed reschedule path, then ABC123, and a null
            // number leaves the URL ending in the slash.
            string endPointUrl = AppConstants.APP_DOMAIN + "/deliveryintercept/v2/reschedule/" + trackingNumber;
            // The body is typed as object, so whatever the caller passes goes to the connection
            // manager unchanged.
            return await _request.PostAsync<MyChoiceRescheduleDeliveryResponse>(endPointUrl, rescheduleDeliveryRequest, headers);
        }


        public async Task<MyChoiceDeliveryAlertsResponse> SubmitDeliveryAlertsResponseAsync(MyChoiceDeliveryAlertsRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceDeliveryAlertsResponse>(endPointUrl, request, headers);
        }

        public async Task<MyChoiceDeliveryAlertsResponse> GetDeliveryAlertsResponseAsync(Dictionary<string, string> headers, string endPointUrl)
        {
            // A GET with no body, so anything the server needs has to be in the URL or the
            // headers.
            return await _request.GetAsync<MyChoiceDeliveryAlertsResponse>(endPointUrl, headers);
        }

        public async Task<MyChoiceCancelExistingResponse> SubmitCancelDeliveryChange(MyChoiceCancelExistingRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceCancelExistingResponse>(endPointUrl, request, headers);
        }

        /// <summary>
        /// Here the URL parameter comes before the headers, unlike in the other methods, so
        /// positional callers must match this order.
        /// </summary>
        public async Task<MyChoiceReDeliverToMyAddressResponse> SubmitReDeliverToMyAddressAsync(MyChoiceReDeliverToMyAddressRequest request, string endPointUrl, Dictionary<string, string> headers)
        {
            return await _request.PostAsync<MyChoiceReDeliverToMyAddressResponse>(endPointUrl, request, headers);
        }

        public async Task<MyChoiceServiceUpgradeResponse> SubmitUpradeSurePostPackageAsync(MyChoiceServiceUpgradeRequest request, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceServiceUpgradeResponse>(endPointUrl, request, headers);
        }

        public async Task<MyChoiceSubmitDeliveryWindowResponse> DeliveryWindowResponseSubmit(MyChoiceSubmitDeliveryWindowRequest request, string trackingNumber, Dictionary<string, string> headers, string endPointUrl)
        {
            return await _request.PostAsync<MyChoiceSubmitDeliveryWindowResponse>(endPointUrl,request, headers);
        }

        public async Task<MyChoiceCancelDeliveryWindowResponse> CancelWindowResponse(string trackingNumber, Dictionary<string, string> headers, string endPointUrl,
            MyChoiceSubmitDeliveryWindowRequest request)
        {
            // Cancelling a delivery window is a PUT that sends the same window request model used
            // to submit one.
            return await _request.PutAsync<MyChoiceCancelDeliveryWindowResponse>(endPointUrl, request, headers);
        }
       
    }
}
