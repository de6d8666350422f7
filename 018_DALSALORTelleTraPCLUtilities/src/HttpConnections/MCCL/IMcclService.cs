/*
 * Declares the delivery-change calls. Each takes a typed request, a header dictionary and usually
 * an endpoint URL, and yields its own response type. Parameter order is not the same across
 * members, so check each signature before calling.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.MCCL;

namespace DALSALOR.TelleTra.PCL.Utilities.HttpConnections.MCCL
{
    public interface IMcclService
    {
        Task<MyChoiceReturnToSenderResponse> SubmitReturnToSenderAsync(MyChoiceReturnToSenderRequest request, Dictionary<string, string> headers, string endPointUrl);
        /// <summary>
        /// Takes a domain rather than a full endPointUrl, unlike the other members.
        /// </summary>
        Task<MyChoiceSubmitDeliveryInstructionsResponse> SubmitDeliveryInstructionsAsync(MyChoiceSubmitDeliveryInstructionsRequest requestParameters, Dictionary<string, string> headers, string domain);
        Task<MyChoiceChargesResponse> SubmitMyChoiceChargesAsync(MyChoiceChargesRequest mcChargesRequest, Dictionary<string, string> headers, string endPointUrl);
        Task<MyChoiceDeliverToDalsalorRetailLocationResponse> SubmitDeliveryToDalsalorLocationAsync(MyChoiceDeliverToDalsalorRetailLocationRequest request, Dictionary<string, string> headers, string endPointUrl);
        Task<MyChoiceLeaveWithNeigborResponse> SubmitLeaveWithNeighborAsync(MyChoiceLeaveWithNeigborRequest request, Dictionary<string, string> headers, string endPointUrl);
        Task<MyChoiceDalsalorLocationsResponse> GetDalsalorLocationsAsync(MyChoiceDalsalorLocationsRequest request, Dictionary<string, string> headers, string endPointUrl);
        Task<MyChoiceWillCallResponse> SubmitWillCallAsync(MyChoiceWillCallRequest request, Dictionary<string, string> headers, string endPointUrl);
        Task<MyChoiceDeliverToAnotherAddressResponse> SubmitDeliverToAnotherAddressAsync(MyChoiceDeliverToAnotherAddressRequest request, Dictionary<string, string> headers, string endPointUrl);
        /// <summary>
        /// Takes the request as object plus a trackingNumber and no endpoint string, so a request
        /// of any shape compiles.
        /// </summary>
        Task<MyChoiceRescheduleDeliveryResponse> SubmitTheRescheduleDeliveryResponseAsync(object rescheduleDeliveryRequest, string trackingNumber, Dictionary<string, string> headers);
        Task<MyChoiceCancelExistingResponse> SubmitCancelDeliveryChange(MyChoiceCancelExistingRequest request, Dictionary<string, string> headers, string endPointUrl);
        Task<MyChoiceDeliveryAlertsResponse> SubmitDeliveryAlertsResponseAsync(MyChoiceDeliveryAlertsRequest request, Dictionary<string, string> headers, string endPointUrl);
        /// <summary>
        /// Needs no request body and shares MyChoiceDeliveryAlertsResponse with the submit call
        /// above.
        /// </summary>
        Task<MyChoiceDeliveryAlertsResponse> GetDeliveryAlertsResponseAsync(Dictionary<string, string> headers, string endPointUrl);
        /// <summary>
        /// endPointUrl comes before headers here; swapping them fails to compile because the types
        /// differ.
        /// </summary>
        Task<MyChoiceReDeliverToMyAddressResponse> SubmitReDeliverToMyAddressAsync(MyChoiceReDeliverToMyAddressRequest request, string endPointUrl, Dictionary<string, string> headers);
        Task<MyChoiceServiceUpgradeResponse> SubmitUpradeSurePostPackageAsync(MyChoiceServiceUpgradeRequest request, Dictionary<string, string> headers, string endPointUrl);
        /// <summary>
        /// trackingNumber and endPointUrl are both strings, so swapping them compiles silently;
        /// keep the order tracking number, headers, URL.
        /// </summary>
        Task<MyChoiceSubmitDeliveryWindowResponse> DeliveryWindowResponseSubmit(MyChoiceSubmitDeliveryWindowRequest request, string trackingNumber, Dictionary<string, string> headers, string endPointUrl);
        /// <summary>
        /// The request comes last, after trackingNumber, headers and endPointUrl, and reuses the
        /// submit-window request type.
        /// </summary>
        Task<MyChoiceCancelDeliveryWindowResponse> CancelWindowResponse(string trackingNumber, Dictionary<string, string> headers, string endPointUrl, MyChoiceSubmitDeliveryWindowRequest request);
    }
}
