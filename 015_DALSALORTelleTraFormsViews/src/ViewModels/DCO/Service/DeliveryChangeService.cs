/*
 * Turns delivery change actions for a shipment into JSON requests, posts them through the injected
 * DCO service and hands back the typed response. Actions keyed by a tracking key first load full
 * tracking details for the app's selected locale and convert them to a tracking result, which the
 * request factory needs to build the request. If that lookup yields nothing, the method returns
 * null without posting. Actions keyed by a tracking number go straight to the factory or build the
 * request inline, and the upgrade methods post a JsonRequest the caller has already built. No
 * exceptions are caught here, so failures from either service reach the caller.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Definitions.DeliveryChange;
using DALSALOR.TelleTra.PCL.Services.Definitions.Tracking;
using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Utilities.Extensions;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.Forms.Views.ViewModels.DCO.Service.Helper;
using ContactInfoType = DALSALOR.TelleTra.PCL.Services.Models.DCO.ContactInfoType;

namespace DALSALOR.TelleTra.Forms.Views.ViewModels.DCO.Service
{
    public class DeliveryChangeService : IDeliveryChangeService
    {
        #region Variables and Constructor

        /// <summary>
        /// Builds the typed request bodies used below. Each method wraps the factory's result in a
        /// new JsonRequest's WebServiceRequest before posting, so the factory decides the field
        /// contents and this class decides only whether and when to post.
        /// </summary>
        private DeliveryChangeRequestFactory _requestFactory = new DeliveryChangeRequestFactory();
        private DeliveryChangeServiceErrorHandler _serviceErrorHandler = new DeliveryChangeServiceErrorHandler();

        /// <summary>
        /// Carries every post in this class; the generic argument given to PostAsync selects the
        /// response type each action expects.
        /// </summary>
        private readonly IDCOService _dcoService;

        /// <summary>
        /// Used only by the tracking-key methods, to load the shipment details their requests are
        /// built from.
        /// </summary>
        private readonly ITrackingDetailsService _trackingDetailsService;

        /// <summary>
        /// Both services are stored without null checks, so a null argument surfaces only when a
        /// method first uses that service.
        /// </summary>
        public DeliveryChangeService(ITrackingDetailsService trackingDetailsService, IDCOService dcoService) :
            base()
        {
            _dcoService = dcoService;

            _trackingDetailsService = trackingDetailsService;
        }

        #endregion

        /// <summary>
        /// Builds and posts a change of delivery to a new address. A null result has three causes
        /// the caller cannot tell apart: the tracking lookup found nothing, the factory returned no
        /// request, or the post itself returned null.
        /// </summary>
        public async Task<AlternateAddressResponseExt> GetAlternateAddressResponse(string trackingKey, ContactInfoType contactInfo, PaymentResponse paymentMethod,
            bool requirePaymentOption, AddressBookEntryType newDeliveryAddress, bool isSurePostPending, string fraudInfoJsonString)
        {
            // The null-conditional chain turns a missing details response, a missing TrackResponse
            // or a null conversion into a null trackingInfo instead of an exception. Each call
            // makes this lookup again rather than reusing an earlier result.
            var trackingInfo = (await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale))?.TrackResponse?.ToTrackingResult();
            if (trackingInfo != null)
            {
                var request = _requestFactory.CreateAlternateAddressRequest(contactInfo, paymentMethod, requirePaymentOption, newDeliveryAddress, isSurePostPending, trackingInfo, fraudInfoJsonString);
                AlternateAddressResponseExt response = null;
                // When the factory returns null, nothing is posted and the null response declared
                // above is returned.
                if (request != null)
                {
                    var jsonRequest = new JsonRequest();
                    jsonRequest.WebServiceRequest = request;
                    response = await _dcoService.PostAsync<AlternateAddressResponseExt>(jsonRequest);
                }
                return response;
            }

            return null;
        }


        public async Task<DCOCancelResponseExt> CancelDCORequest(string trackingKey, ContactInfoType contactInfo)
        {
            // Uses the same lookup as the alternate address flow; the cancel request is built from
            // the tracking result plus the contact details.
            var trackingInfo = (await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale))?.TrackResponse?.ToTrackingResult();

            if (trackingInfo != null)
            {
                // Unlike the address and pickup flows, the factory result is posted without a null
                // check, so whatever it returns is placed in WebServiceRequest.
                var request = _requestFactory.CreateDCOCancelRequest(trackingInfo, contactInfo);
                var jsonRequest = new JsonRequest();
                jsonRequest.WebServiceRequest = request;
                return await _dcoService.PostAsync<DCOCancelResponseExt>(jsonRequest);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Request a change to the delivery window.
        /// </summary>
        public async Task<CDWResponseExt> RequestChangeDeliveryWindow(string trackingNumber,
            DeliveryTimesType deliveryTimes, PaymentResponse paymentMethod, bool requirePaymentOption)
        {
            // Works from the tracking number alone, with no tracking lookup, so the only null path
            // before posting is the factory returning no request.
            var request = _requestFactory.CreateCDWRequest(trackingNumber, deliveryTimes, paymentMethod, requirePaymentOption);
            CDWResponseExt response = null;
            if (request != null)
            {
                var jsonRequest = new JsonRequest();
                jsonRequest.WebServiceRequest = request;
                response = await _dcoService.PostAsync<CDWResponseExt>(jsonRequest);
            }

            return response;
        }

        /// <summary>
        /// Cancel any pending Change Delivery Window request.
        /// </summary>
        public async Task<CancelDeliveryWindowResponseExt> CancelDeliveryWindow(string trackingNumber)
        {
            // Posted unconditionally; the factory's result is wrapped and sent without being
            // checked.
            var request = _requestFactory.CreateCancelDeliveryWindowRequest(trackingNumber);

            var jsonRequest = new JsonRequest();
            jsonRequest.WebServiceRequest = request;
            return await _dcoService.PostAsync<CancelDeliveryWindowResponseExt>(jsonRequest);
        }

        /// <summary>
        /// Retrieve the current delivery notification settings for the specified tracking number.
        /// </summary>
        public async Task<GetDeliveryAlertsResponseExt> GetDeliveryAlerts(string trackingNumber, Locale locale)
        {
            // The request is assembled inline instead of through the factory, and the locale is
            // rendered with its ToString for the service.
            var jsonRequest = new JsonRequest
            {
                WebServiceRequest = new GetDeliveryAlertsRequest
                {
                    TrackingNumber = trackingNumber,
                    Locale = locale.ToString()
                }
            };
            return await _dcoService.PostAsync<GetDeliveryAlertsResponseExt>(jsonRequest);
        }

        /// <summary>
        /// Update the notification settings for the specified tracking number.
        /// </summary>
        public async Task<SubmitDeliveryAlertsResponseExt> SaveDeliveryAlerts(string trackingNumber, List<DeliveryAlertsType> deliveryAlerts)
        {
            // The alert list is handed to the factory as given; this method neither filters it nor
            // checks it for null or empty.
            var request = _requestFactory.CreateSubmitDeliveryAlertsRequest(trackingNumber, deliveryAlerts);

            var jsonRequest = new JsonRequest();
            jsonRequest.WebServiceRequest = request;
            return await _dcoService.PostAsync<SubmitDeliveryAlertsResponseExt>(jsonRequest);
        }

        /// <summary>
        /// Posts a leave-with-neighbour request built from the tracking number, the neighbour's
        /// address and the fraud information JSON. There is no tracking lookup and no null check on
        /// the built request.
        /// </summary>
        public async Task<LeaveWithNeighborResponseExt> SubmitLeaveWithNeighbor(string trackingNumber, AddressBookEntryType neighborAddress, string fraudInfoJsonString)
        {
            var request = _requestFactory.CreateLeaveWithNeighborRequest(trackingNumber, neighborAddress, fraudInfoJsonString);

            var jsonRequest = new JsonRequest();
            jsonRequest.WebServiceRequest = request;
            return await _dcoService.PostAsync<LeaveWithNeighborResponseExt>(jsonRequest);
        }

        public async Task<DCOWillCallResponseExt> SubmitWillCall(string trackingKey, ContactInfoType contactInfo, PaymentResponse paymentMethod, 
            bool requirePaymentOption, LocationListTypeResponse selectedAddress, bool isSurePostPending, string fraudInfoJsonString)
        {
            // A missing tracking result short-circuits to null before any request is built.
            var trackingInfo = (await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale))?.TrackResponse?.ToTrackingResult();

            if (trackingInfo != null)
            {
                var request = _requestFactory.CreateDCOWillCallRequest(trackingInfo, contactInfo, paymentMethod, requirePaymentOption, selectedAddress, isSurePostPending, fraudInfoJsonString);
                DCOWillCallResponseExt response = null;

                // The JsonRequest is created even when the factory returns null, but it is posted
                // only when a request exists; otherwise the response stays null.
                var jsonRequest = new JsonRequest();
                if (request != null)
                {
                    jsonRequest.WebServiceRequest = request;
                    response = await _dcoService.PostAsync<DCOWillCallResponseExt>(jsonRequest);
                }

                return response;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Redirects the shipment to a chosen retail location. The argument order differs from
        /// SubmitWillCall: here the selected location comes before the payment details, and the
        /// factory call follows that order.
        /// </summary>
        public async Task<DeliverToDALSALORRetailLocationResponseExt> SubmitPickupLocation(string trackingKey, ContactInfoType contactInfo, LocationListTypeResponse selectedAddress, 
            PaymentResponse paymentMethod, bool requirePaymentOption, bool isSurePostPending, string fraudInfoJsonString)
        {
            var trackingInfo = (await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale))?.TrackResponse?.ToTrackingResult();

            if (trackingInfo != null)
            {
                var request = _requestFactory.CreateDeliverToDALSALORRetailRequest(trackingInfo, contactInfo, selectedAddress, paymentMethod, requirePaymentOption, isSurePostPending, fraudInfoJsonString);
                DeliverToDALSALORRetailLocationResponseExt response = null;

                if (request != null)
                {
                    var jsonRequest = new JsonRequest();
                    jsonRequest.WebServiceRequest = request;
                    response = await _dcoService.PostAsync<DeliverToDALSALORRetailLocationResponseExt>(jsonRequest);
                }

                return response;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a delivery instructions request from the tracking number and the current leave-at
        /// code, then posts it without a tracking lookup.
        /// </summary>
        public async Task<SubmitDeliveryInstructionsResponseExt> GetSubmitDeliveryInstructionsResponse(string trackingNumber, string currentLeaveAtCode)
        {
            var request = _requestFactory.CreateSubmitDeliveryInstructionsRequest(trackingNumber, currentLeaveAtCode);

            var jsonRequest = new JsonRequest();
            jsonRequest.WebServiceRequest = request;
            return await _dcoService.PostAsync<SubmitDeliveryInstructionsResponseExt>(jsonRequest);
        }

        /// <summary>
        /// Shares the delivery instructions response type with the other instruction methods. The
        /// security code and the save flag go to the factory unchanged, and the built request is
        /// posted without a check.
        /// </summary>
        public async Task<SubmitDeliveryInstructionsResponseExt> SubmitSecurityCodeAsync(string trackingNumber, string securityCode, bool save)
        {
            var request = _requestFactory.CreateSubmitDeliveryInsturctionsRequestSaveSecurityCode(trackingNumber, securityCode, save);
            var jsonRequest = new JsonRequest();
            jsonRequest.WebServiceRequest = request;
            return await _dcoService.PostAsync<SubmitDeliveryInstructionsResponseExt>(jsonRequest);
        }

        /// <summary>
        /// Unlike the other delivery instruction methods, this one needs the full tracking result.
        /// It performs the lookup, returns null when the lookup finds nothing, and forwards the
        /// three page values to the factory unchanged.
        /// </summary>
        public async Task<SubmitDeliveryInstructionsResponseExt> GetSubmitDeliveryInstructionsResponseAuthorizeShipmentRelease(string trackingKey, string leaveAtCodeFromDriverInstrPage, bool shipmentReleaseBoxChecked, bool removeLeaveAt)
        {
            var trackingInfo = (await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale))?.TrackResponse?.ToTrackingResult();

            if (trackingInfo != null)
            {
                var request = _requestFactory.CreateSubmitDeliveryInstructionsRequestAuthorizeShipmentRelease(trackingInfo, leaveAtCodeFromDriverInstrPage, shipmentReleaseBoxChecked, removeLeaveAt);
                var jsonRequest = new JsonRequest();
                jsonRequest.WebServiceRequest = request;
                // The built request is posted without a null check, matching the cancel and
                // return-to-sender flows.
                return await _dcoService.PostAsync<SubmitDeliveryInstructionsResponseExt>(jsonRequest);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Asks for redelivery to the recipient's own address. The payment details and
        /// requirePaymentOption go to the factory, and a null factory result means no post is made.
        /// </summary>
        public async Task<ReDeliverToMyAddressResponseExt> GetRedeliverToMyAddressResponse(string trackingKey, ContactInfoType contactInfo, PaymentResponse paymentMethod, bool requirePaymentOption)
        {
            var trackingInfo = (await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale))?.TrackResponse?.ToTrackingResult();

            if (trackingInfo != null)
            {
                var request = _requestFactory.CreateRedeliverToMyAddressRequest(trackingInfo, contactInfo, paymentMethod, requirePaymentOption);
                ReDeliverToMyAddressResponseExt response = null;

                if (request != null)
                {
                    var jsonRequest = new JsonRequest();
                    jsonRequest.WebServiceRequest = request;
                    response = await _dcoService.PostAsync<ReDeliverToMyAddressResponseExt>(jsonRequest);
                }

                return response;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// The new delivery date is passed through as a string with no parsing or validation here,
        /// so its format must be whatever the factory and the service accept.
        /// </summary>
        public async Task<RescheduleDeliveryResponseExt> GetRescheduleDeliveryResponse(string trackingKey, ContactInfoType contactInfo, PaymentResponse paymentMethod, 
            string newDeliveryDate, bool requirePaymentOption, bool isSurePostPending, string fraudInfoJsonString)
        {
            var trackingInfo = (await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale))?.TrackResponse?.ToTrackingResult();

            if (trackingInfo != null)
            {
                var request = _requestFactory.CreateRescheduleDeliveryRequest(trackingInfo, contactInfo, paymentMethod, newDeliveryDate, requirePaymentOption, isSurePostPending, fraudInfoJsonString);
                RescheduleDeliveryResponseExt response = null;

                if (request != null)
                {
                    var jsonRequest = new JsonRequest();
                    jsonRequest.WebServiceRequest = request;
                    response = await _dcoService.PostAsync<RescheduleDeliveryResponseExt>(jsonRequest);
                }

                return response;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// The return reason code goes to the factory as given. Once a tracking result is found, a
        /// post is always made, even if the factory returns null.
        /// </summary>
        public async Task<ReturnToSenderResponseExt> GetReturnToSenderResponse(string trackingKey, ContactInfoType contactInfo, string returnReasonCode)
        {
            var trackingInfo = (await _trackingDetailsService.GetFullTrackingDetailsWithSessionAsync(trackingKey, AppValues.SelectedLocale))?.TrackResponse?.ToTrackingResult();

            if (trackingInfo != null)
            {
                var request = _requestFactory.CreateReturnToSenderRequest(trackingInfo, contactInfo, returnReasonCode);
                var jsonRequest = new JsonRequest();
                jsonRequest.WebServiceRequest = request;
                return await _dcoService.PostAsync<ReturnToSenderResponseExt>(jsonRequest);
            }
            else
            {
                return null;
            }
        }

		/// <summary>
		/// Posts a rate request the caller has already built, wrapping it in a JsonRequest; no
		/// tracking lookup or factory step is involved.
		/// </summary>
		public async Task<DCORateResponseExt> GetRateForDeliveyChangeRequest(DCORateRequest rateRequest)
		{
			var jsonRequest = new JsonRequest();
			jsonRequest.WebServiceRequest = rateRequest;
			return await _dcoService.PostAsync<DCORateResponseExt>(jsonRequest);
		}

		//dcoupgrade
       public async Task<UpgradeServiceResponseExt> RequestDCOUpgradeService(JsonRequest jsonRequest)
		{
			// The upgrade methods are thin pass-throughs: the caller builds the whole JsonRequest,
			// and each method only fixes the response type PostAsync returns.
			return await _dcoService.PostAsync<UpgradeServiceResponseExt>(jsonRequest);
		}

        /// <summary>
        /// Returns the same response type as GetRescheduleDeliveryResponse, so callers can handle
        /// the normal and upgrade reschedule paths alike.
        /// </summary>
        public async Task<RescheduleDeliveryResponseExt> RequestDCOUpgradeReschedule(JsonRequest jsonRequest)
        {
            return await _dcoService.PostAsync<RescheduleDeliveryResponseExt>(jsonRequest);
        }

        /// <summary>
        /// Shares its response type with SubmitPickupLocation, but skips the tracking lookup and
        /// the factory entirely.
        /// </summary>
        public async Task<DeliverToDALSALORRetailLocationResponseExt> RequestDCOUpgradeDeliverToRetailLocation(JsonRequest jsonRequest)
        {
            return await _dcoService.PostAsync<DeliverToDALSALORRetailLocationResponseExt>(jsonRequest);
        }

        /// <summary>
        /// Shares its response type with GetAlternateAddressResponse; the caller's request is
        /// posted as is.
        /// </summary>
        public async Task<AlternateAddressResponseExt> RequestDCOUpgradeAlternateAddress(JsonRequest jsonRequest)
        {
            return await _dcoService.PostAsync<AlternateAddressResponseExt>(jsonRequest);
        }

        /// <summary>
        /// Shares its response type with SubmitWillCall; a null or malformed request is passed to
        /// the DCO service unchanged.
        /// </summary>
        public async Task<DCOWillCallResponseExt> RequestDCOUpgradeWillCall(JsonRequest jsonRequest)
        {
            return await _dcoService.PostAsync<DCOWillCallResponseExt>(jsonRequest);
        }

    }
}
