using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;

namespace DALSALOR.TelleTra.PCL.Services.Definitions.DeliveryChange
{
    /// <summary>
    /// Contract for delivery change requests against a tracking number. Methods that take
    /// requirePaymentOption expect a paymentMethod only when it is true. The isUpgrade flag bundles
    /// an enrollment upgrade with the change. The fraudInfoJsonString parameters carry a
    /// device-specific JSON string that callers build per platform. The RequestDCOUpgrade methods
    /// send a prebuilt JsonRequest in place of individual fields, so the caller owns how that
    /// payload is formed.
    /// </summary>
    public interface IDeliveryChangeService
    {
        /// <summary>
        /// Submit an "Alternate Address" delivery change request.   
        /// </summary>
        /// <param name="trackingKey">TrackingNumber wrapped as a critierium for submission</param>
        /// <param name="ciType">Contact Info to submit as part of the request</param>
        /// <param name="paymentMethod">Payment method for the request</param>
        /// <param name="requirePaymentOption"></param> Indication of whether the payment method is required or not. Pass true to require true.
        /// <param name="newDeliveryAddress">New Alternate Address. </param>
        /// <param name="isUpgrade">true to declare this request as an enrollment upgrade.</param>
        /// <param name="fraudInfoJsonString">OS specific field set (iOS, Android)</param>
        /// <returns>Yielding AlternateAddressResponseExt</returns>
        Task<AlternateAddressResponseExt> GetAlternateAddressResponse(string trackingKey, ContactInfoType ciType, PaymentResponse paymentMethod, bool requirePaymentOption, AddressBookEntryType newDeliveryAddress, bool isUpgrade, string fraudInfoJsonString);

        /// <summary>
        /// Submits a DCOCancel request.
        /// </summary>
        /// <param name="trackingKey">TrackingNumber wrapped as a critierium for submission</param>
        /// <param name="contactInfo">Contact Info to submit as part of the request</param>
        /// <returns>Yeilds a DCOCancelReponseExt</returns>
        Task<DCOCancelResponseExt> CancelDCORequest(string trackingKey, ContactInfoType contactInfo);
        
        /// <summary>
        /// Submits a ChangeDeliveryWindow request
        /// </summary>
        /// <param name="trackingNumber">Tracking number for which the change delivery window is requested</param>
        /// <param name="deliveryTimes">DeliveryTimesType object containing EstimatedDeliveryStartTime and EstimatedDeliveryEndTime properties</param>
        /// <param name="paymentMethod">Payment response info </param>
        /// <param name="requirePaymentOption">False if no payment required for change in delivery window</param>
        /// <returns></returns>
        Task<CDWResponseExt> RequestChangeDeliveryWindow(string trackingNumber, DeliveryTimesType deliveryTimes, PaymentResponse paymentMethod, bool requirePaymentOption);
        
        /// <summary>
        /// Submits a CancelDeliveryWindow request
        /// </summary>
        /// <param name="trackingNumber">Tracking number for which the delivery window is cancelled</param>
        /// <returns></returns>
        Task<CancelDeliveryWindowResponseExt> CancelDeliveryWindow(string trackingNumber);

        /// <summary>
        /// Submits a SaveDeliveryAlerts request
        /// </summary>
        /// <param name="trackingNumber">Tracking number for which the delivery alerts are requested</param>
        /// <param name="deliveryAlerts">List of DeliveryAlertsType objects with IDCode and Value properties</param>
        /// <returns></returns>
        Task<SubmitDeliveryAlertsResponseExt> SaveDeliveryAlerts(string trackingNumber, List<DeliveryAlertsType> deliveryAlerts);

        /// <summary>
        /// Submits a LeaveWithNeighbor request
        /// </summary>
        /// <param name="trackingNumber">Tracking number for which the change neighbor delivery request is made</param>
        /// <param name="neighborAddress">Neighbor address entered by the user</param>
        /// <param name="fraudInfoJsonString"> Device specific string containing fields required for the request </param>
        /// <returns></returns>
        Task<LeaveWithNeighborResponseExt> SubmitLeaveWithNeighbor(string trackingNumber, AddressBookEntryType neighborAddress, string fraudInfoJsonString);

        /// <summary>
        /// Submits a will call service request
        /// </summary>
        /// <param name="trackingKey">Tracking Number</param>
        /// <param name="contactInfoType">Contact info</param>
        /// <param name="paymentMethod">Payment Info</param>
        /// <param name="requirePaymentOption">False if no payment required</param>
        /// <param name="selectedAddress">Address info</param>
        /// <param name="isUpgrade">Upgrade flag. True if request is going to include an Upgrade as well</param>
        /// <param name="fraudInfoJsonString">Device Specific string with fields like deviceID, FingerPrint, ComputerName etc</param>
        /// <returns></returns>
        Task<DCOWillCallResponseExt> SubmitWillCall(string trackingKey, ContactInfoType contactInfoType, PaymentResponse paymentMethod, bool requirePaymentOption, LocationListTypeResponse selectedAddress, bool isUpgrade, string fraudInfoJsonString);

        /// <summary>
        /// Performs "Deliver to a Retail Location" service request
        /// </summary>
        /// <param name="trackingKey">tracking number</param>
        /// <param name="contactInfo">contact</param>
        /// <param name="selectedAddress">Address info</param>
        /// <param name="paymentMethod">Payment Info</param>
        /// <param name="requirePaymentOption">False if no payment required</param>
        /// <param name="isUpgrade">Upgrade flag. True if request is going to include an Upgrade as well</param>
        /// <param name="fraudInfoJsonString">Device Specific string with fields like deviceID, FingerPrint, ComputerName etc</param>
        /// <returns></returns>
        Task<DeliverToDALSALORRetailLocationResponseExt> SubmitPickupLocation(string trackingKey, ContactInfoType contactInfo, LocationListTypeResponse selectedAddress, PaymentResponse paymentMethod, bool requirePaymentOption, bool isUpgrade, string fraudInfoJsonString);

        /// <summary>
        /// Submits delivery instructions with the given leave at option
        /// </summary>
        /// <param name="trackingNumber">Tracking number</param>
        /// <param name="currentLeaveAtCode">Leave at option code</param>
        /// <returns></returns>
        Task<SubmitDeliveryInstructionsResponseExt> GetSubmitDeliveryInstructionsResponse(string trackingNumber, string currentLeaveAtCode);
        
        /// <summary>
        /// Submits security code as part of Drive Instructions on Tracking Page
        /// </summary>
        /// <param name="trackingNumber">Tracking number</param>
        /// <param name="securityCode">security code to be inputted by user</param>
        /// <param name="save">Boolean flag </param>
        /// <returns></returns>
        Task<SubmitDeliveryInstructionsResponseExt> SubmitSecurityCodeAsync(string trackingNumber, string securityCode, bool save);
        
        /// <summary>
        /// Authorize Shipment release flag on Drive Instructions on Tracking Page
        /// </summary>
        /// <param name="trackingKey">Tracking number as a critierium for submission</param>
        /// <param name="leaveAtCodeFromDriverInstrPage">Leave at option code</param>
        /// <param name="shipmentReleaseBoxChecked">Flag set when Shipment Boz is checked or not</param>
        /// <param name="removeLeaveAt">Flag to remove leave at option on from Drive instruction</param>
        /// <returns></returns>
        Task<SubmitDeliveryInstructionsResponseExt> GetSubmitDeliveryInstructionsResponseAuthorizeShipmentRelease(string trackingKey, string leaveAtCodeFromDriverInstrPage, bool shipmentReleaseBoxChecked, bool removeLeaveAt);
        
        /// <summary>
        /// Performs "Redeliver To My Address" service request
        /// </summary>
        /// <param name="trackingKey">tracking number</param>
        /// <param name="contactInfo">contact</param>
        /// <param name="paymentMethod">Payment Info</param>
        /// <param name="requirePaymentOption">False if no payment required</param>
        /// <returns></returns>
        Task<ReDeliverToMyAddressResponseExt> GetRedeliverToMyAddressResponse(string trackingKey, ContactInfoType contactInfo, PaymentResponse paymentMethod, bool requirePaymentOption);
        
        /// <summary>
        /// Performs "Reschedule Delivery" service request
        /// </summary>
        /// <param name="trackingKey">Tracking number as a critierium for submission</param>
        /// <param name="contactInfo">Contact Info to submit as part of the request</param>
        /// <param name="paymentMethod">Payment method for the request</param>
        /// <param name="newDeliveryDate">New requested delivery date</param>
        /// <param name="requirePaymentOption">false if payment is not required</param>
        /// <param name="isUpgrade">Upgrade flag. True if request is going to include an Upgrade as well</param>
        /// <param name="fraudInfoJsonString">Device Specific string with fields like deviceID, FingerPrint, ComputerName etc</param>
        /// <returns></returns>
        Task<RescheduleDeliveryResponseExt> GetRescheduleDeliveryResponse(string trackingKey, ContactInfoType contactInfo, PaymentResponse paymentMethod, string newDeliveryDate, bool requirePaymentOption, bool isUpgrade, string fraudInfoJsonString);
        
        /// <summary>
        /// Performs "Upgrade to My Choice" service request
        /// </summary>
        /// <param name="jsonRequest"></param>
        /// <returns></returns>
        Task<UpgradeServiceResponseExt> RequestDCOUpgradeService(JsonRequest jsonRequest);

        /// <summary>
        /// Submits Reschedule delivery request as part of Upgrade to My Choice request
        /// </summary>
        /// <param name="jsonRequest"></param>
        /// <returns></returns>
        Task<RescheduleDeliveryResponseExt> RequestDCOUpgradeReschedule(JsonRequest jsonRequest);
        
        /// <summary>
        /// Submits Deliver to a Retail Location request as part of Upgrade to My Choice request
        /// </summary>
        /// <param name="jsonRequest"></param>
        /// <returns></returns>
        Task<DeliverToDALSALORRetailLocationResponseExt> RequestDCOUpgradeDeliverToRetailLocation(JsonRequest jsonRequest);
        
        /// <summary>
        /// Submits Deliver to Alternate Address request as part of Upgrade to My Choice request
        /// </summary>
        /// <param name="jsonRequest"></param>
        /// <returns></returns>
        Task<AlternateAddressResponseExt> RequestDCOUpgradeAlternateAddress(JsonRequest jsonRequest);
        
        /// <summary>
        /// Submits Deliver at Will Call Request as part of Upgrade to My Choice request
        /// </summary>
        /// <param name="jsonRequest"></param>
        /// <returns></returns>
        Task<DCOWillCallResponseExt> RequestDCOUpgradeWillCall(JsonRequest jsonRequest);
        
        /// <summary>
        /// Performs Return to sender service request
        /// </summary>
        /// <param name="trackingKey">Tracking number as a critierium for submission</param>
        /// <param name="contactInfo">Contact Info to submit as part of the request</param>
        /// <param name="returnReasonCode">Reason code for the return request</param>
        /// <returns></returns>
        Task<ReturnToSenderResponseExt> GetReturnToSenderResponse(string trackingKey, ContactInfoType contactInfo, string returnReasonCode);
        
        /// <summary>
        /// Performs get delivery alerts service request
        /// </summary>
        /// <param name="trackingNumber">Tracking number for which delivery alerts are available</param>
        /// <param name="locale">current active locale for the user</param>
        /// <returns></returns>
        Task<GetDeliveryAlertsResponseExt> GetDeliveryAlerts(string trackingNumber, Locale locale);
        /// <summary>
        /// Gets the charge for a delivery change before it is submitted, so the user can see the
        /// price and the paid flows can decide whether a payment method is needed.
        /// </summary>
        Task<DCORateResponseExt> GetRateForDeliveyChangeRequest(DCORateRequest rateRequest);
        
    }
}
