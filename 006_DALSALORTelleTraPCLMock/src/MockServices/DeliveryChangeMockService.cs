/*
 * Serves canned delivery-change responses in place of a live service. Every public method ignores
 * its arguments and picks a JSON file name through a private selector. It then returns what the
 * single MockFileReader reads from that file, wrapped in an already completed task. Each selector
 * switches on one MockValues setting, so the setting's value at call time chooses the success or
 * failure file, and any value the switch does not name falls back to the success file. Several
 * public methods share one selector, so one setting steers all of them together.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;
using DALSALOR.TelleTra.PCL.Services.Definitions.DeliveryChange;
using DALSALOR.TelleTra.PCL.Services.Models.Address;
using DALSALOR.TelleTra.PCL.Services.Models.DCO;
using DALSALOR.TelleTra.PCL.Services.Models.Profile;
using DALSALOR.TelleTra.PCL.Services.Models.Request;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Utilities;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections;
using DALSALOR.TelleTra.PCL.Utilities.HttpConnections.DeliveryChange;
using DALSALOR.TelleTra.PCL.Utilities.Logger;
using DALSALOR.TelleTra.Forms.Views.Mocks.MockResponseReader;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Mock.MockServices
{
    /// <summary>
    /// Implements IDeliveryChangeService, so it can stand in wherever that interface is expected.
    /// No method looks at its inputs, so the same setting always yields the same file for a given
    /// method.
    /// </summary>
    public class DeliveryChangeMockService : IDeliveryChangeService
    {
        /// <summary>
        /// Created once in the constructor and reused by every call. The class never reassigns it,
        /// so all responses come from this one instance.
        /// </summary>
        private readonly MockFileReader mockFileReader;
        public DeliveryChangeMockService()
        {
            this.mockFileReader = new MockFileReader();
        }
        /// <summary>
        /// The tracking key and contact info are ignored. Only MockValues.DCOCancelResponse, read
        /// through DCOCancelResponseFileName, decides the result.
        /// </summary>
        public Task<DCOCancelResponseExt> CancelDCORequest(string trackingKey, ContactInfoType contactInfo)
        {
            string fileName = DCOCancelResponseFileName();
            // ReadJsonFile runs before Task.FromResult is built, so the task is already complete
            // when returned. Any exception from the reader is thrown straight out of this call
            // instead of being stored in the task.
            return Task.FromResult(this.mockFileReader.ReadJsonFile<DCOCancelResponseExt>(fileName));

        }

        /// <summary>
        /// The tracking number is not used. The file comes only from
        /// MockValues.CancelDeliveryWindowResponse.
        /// </summary>
        public Task<CancelDeliveryWindowResponseExt> CancelDeliveryWindow(string trackingNumber)
        {
            string fileName = CancelDeliveryWindowResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<CancelDeliveryWindowResponseExt>(fileName));
        }

        /// <summary>
        /// The tracking number and locale are ignored, so every language and shipment gets the same
        /// alerts file.
        /// </summary>
        public Task<GetDeliveryAlertsResponseExt> GetDeliveryAlerts(string trackingNumber, Locale locale)
        {
            string fileName = GetDeliveryAlertsResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<GetDeliveryAlertsResponseExt>(fileName));
        }

        /// <summary>
        /// The rate request is not inspected, so every quote returns the content of the one file
        /// picked by MockValues.DCORateResponse.
        /// </summary>
        public Task<DCORateResponseExt> GetRateForDeliveyChangeRequest(DCORateRequest rateRequest)
        {
            string fileName = DCORateResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<DCORateResponseExt>(fileName));

        }

        /// <summary>
        /// The payment method and requirePaymentOption have no effect. Only
        /// MockValues.ReDeliverToMyAddressResponse chooses success or failure.
        /// </summary>
        public Task<ReDeliverToMyAddressResponseExt> GetRedeliverToMyAddressResponse(string trackingKey, ContactInfoType contactInfo, PaymentResponse paymentMethod, bool requirePaymentOption)
        {
            string fileName = ReDeliverToMyAddressResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<ReDeliverToMyAddressResponseExt>(fileName));
        }

        /// <summary>
        /// The return reason code is ignored along with the other arguments.
        /// </summary>
        public Task<ReturnToSenderResponseExt> GetReturnToSenderResponse(string trackingKey, ContactInfoType contactInfo, string returnReasonCode)
        {
            string fileName = ReturnToSenderResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<ReturnToSenderResponseExt>(fileName));
        }

        /// <summary>
        /// Shares SubmitDeliveryInstructionsResponseFileName with
        /// GetSubmitDeliveryInstructionsResponseAuthorizeShipmentRelease and
        /// SubmitSecurityCodeAsync. For example, setting SUBMIT_DELIVERY_INSTRUCTIONS_FAILED makes
        /// all three return the failure file.
        /// </summary>
        public Task<SubmitDeliveryInstructionsResponseExt> GetSubmitDeliveryInstructionsResponse(string trackingNumber, string currentLeaveAtCode)
        {
            string fileName = SubmitDeliveryInstructionsResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<SubmitDeliveryInstructionsResponseExt>(fileName));
        }

        /// <summary>
        /// The release checkbox and removeLeaveAt flags change nothing. The result is the same file
        /// GetSubmitDeliveryInstructionsResponse would return.
        /// </summary>
        public Task<SubmitDeliveryInstructionsResponseExt> GetSubmitDeliveryInstructionsResponseAuthorizeShipmentRelease(string trackingKey, string leaveAtCodeFromDriverInstrPage, bool shipmentReleaseBoxChecked, bool removeLeaveAt)
        {
            string fileName = SubmitDeliveryInstructionsResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<SubmitDeliveryInstructionsResponseExt>(fileName));
        }

        /// <summary>
        /// The requested delivery times and payment data are ignored. MockValues.CDWResponse alone
        /// selects the file.
        /// </summary>
        public Task<CDWResponseExt> RequestChangeDeliveryWindow(string trackingNumber, DeliveryTimesType deliveryTimes, PaymentResponse paymentMethod, bool requirePaymentOption)
        {
            string fileName = CDWResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<CDWResponseExt>(fileName));
        }

        /// <summary>
        /// Uses the same selector as GetAlternateAddressResponse. When the setting is
        /// DCO_UPGRADE_SUCCESS or DCO_UPGRADE_FAILED, an UpgradeServiceResponseExt file is read as
        /// an AlternateAddressResponseExt.
        /// </summary>
        public Task<AlternateAddressResponseExt> RequestDCOUpgradeAlternateAddress(JsonRequest jsonRequest)
        {
            string fileName = AlternateAddressResponseFilename();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<AlternateAddressResponseExt>(fileName));
        }

        /// <summary>
        /// The request body is not read. This method and SubmitPickupLocation both take their file
        /// from DeliverToDALSALORRetailLocationResponseFilename.
        /// </summary>
        public Task<DeliverToDALSALORRetailLocationResponseExt> RequestDCOUpgradeDeliverToRetailLocation(JsonRequest jsonRequest)
        {
            string fileName = DeliverToDALSALORRetailLocationResponseFilename();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<DeliverToDALSALORRetailLocationResponseExt>(fileName));
        }

        /// <summary>
        /// Shares RescheduleDeliveryResponseFileName with GetRescheduleDeliveryResponse. Under
        /// either DCO_UPGRADE_RESCHEDULE value, both read an UpgradeServiceResponseExt file as a
        /// RescheduleDeliveryResponseExt.
        /// </summary>
        public Task<RescheduleDeliveryResponseExt> RequestDCOUpgradeReschedule(JsonRequest jsonRequest)
        {
            string fileName = RescheduleDeliveryResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<RescheduleDeliveryResponseExt>(fileName));
        }

        /// <summary>
        /// Only MockValues.UpgradeServiceResponse matters. The same UpgradeServiceResponseExt files
        /// can also be reached through the alternate address and reschedule selectors.
        /// </summary>
        public Task<UpgradeServiceResponseExt> RequestDCOUpgradeService(JsonRequest jsonRequest)
        {
            string fileName = UpgradeServiceResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<UpgradeServiceResponseExt>(fileName));
        }

        /// <summary>
        /// Shares DCOWillCallResponseFileName with SubmitWillCall, so one setting drives both.
        /// </summary>
        public Task<DCOWillCallResponseExt> RequestDCOUpgradeWillCall(JsonRequest jsonRequest)
        {
            string fileName = DCOWillCallResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<DCOWillCallResponseExt>(fileName));
        }

        /// <summary>
        /// The alerts list is not stored or checked. Saving returns only the file chosen by
        /// MockValues.SubmitDeliveryAlertsResponse.
        /// </summary>
        public Task<SubmitDeliveryAlertsResponseExt> SaveDeliveryAlerts(string trackingNumber, List<DeliveryAlertsType> deliveryAlerts)
        {
            string fileName = SubmitDeliveryAlertsResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<SubmitDeliveryAlertsResponseExt>(fileName));
        }

        /// <summary>
        /// The security code and save flag are ignored. The answer is the same
        /// delivery-instructions file used by the two instruction methods.
        /// </summary>
        public Task<SubmitDeliveryInstructionsResponseExt> SubmitSecurityCodeAsync(string trackingNumber, string securityCode, bool save)
        {
            string fileName = SubmitDeliveryInstructionsResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<SubmitDeliveryInstructionsResponseExt>(fileName));
        }

        /// <summary>
        /// The new address, upgrade flag and fraud info string are ignored. The upgrade files are
        /// chosen by the MockValues setting, not by isUpgrade.
        /// </summary>
        public Task<AlternateAddressResponseExt> GetAlternateAddressResponse(string trackingKey, ContactInfoType ciType, PaymentResponse paymentMethod, bool requirePaymentOption, AddressBookEntryType newDeliveryAddress, bool isUpgrade, string fraudInfoJsonString)
        {
            string fileName = AlternateAddressResponseFilename();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<AlternateAddressResponseExt>(fileName));
        }

        /// <summary>
        /// Neither the selected location nor isUpgrade is consulted. The result matches
        /// RequestDCOUpgradeWillCall for the same setting.
        /// </summary>
        public Task<DCOWillCallResponseExt> SubmitWillCall(string trackingKey, ContactInfoType contactInfoType, PaymentResponse paymentMethod, bool requirePaymentOption, LocationListTypeResponse selectedAddress, bool isUpgrade, string fraudInfoJsonString)
        {
            string fileName = DCOWillCallResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<DCOWillCallResponseExt>(fileName));
        }

        /// <summary>
        /// Returns the same retail-location file as RequestDCOUpgradeDeliverToRetailLocation,
        /// whatever location is passed in.
        /// </summary>
        public Task<DeliverToDALSALORRetailLocationResponseExt> SubmitPickupLocation(string trackingKey, ContactInfoType contactInfo, LocationListTypeResponse selectedAddress, PaymentResponse paymentMethod, bool requirePaymentOption, bool isUpgrade, string fraudInfoJsonString)
        {
            string fileName = DeliverToDALSALORRetailLocationResponseFilename();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<DeliverToDALSALORRetailLocationResponseExt>(fileName));
        }

        /// <summary>
        /// newDeliveryDate is not used, so the returned response carries whatever date the file
        /// holds.
        /// </summary>
        public Task<RescheduleDeliveryResponseExt> GetRescheduleDeliveryResponse(string trackingKey, ContactInfoType contactInfo, PaymentResponse paymentMethod, string newDeliveryDate, bool requirePaymentOption, bool isUpgrade, string fraudInfoJsonString)
        {
            string fileName = RescheduleDeliveryResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<RescheduleDeliveryResponseExt>(fileName));
        }


        /// <summary>
        /// The neighbor address and fraud info are ignored. MockValues.LeaveWithNeighborResponse
        /// alone selects the file.
        /// </summary>
        public Task<LeaveWithNeighborResponseExt> SubmitLeaveWithNeighbor(string trackingNumber, AddressBookEntryType neighborAddress, string fraudInfoJsonString)
        {
            string fileName = LeaveWithNeighborResponseFileName();
            return Task.FromResult(this.mockFileReader.ReadJsonFile<LeaveWithNeighborResponseExt>(fileName));
        }

        /// <summary>
        /// CANCEL_DCO_FAILED picks the failure file. CANCEL_DCO_SUCCESS and any unnamed value both
        /// resolve to the success file.
        /// </summary>
        private string DCOCancelResponseFileName()
        {
            switch (MockValues.DCOCancelResponse)
            {
                case DCOCancelResponseEnum.CANCEL_DCO_SUCCESS:
                    return "CancelDCORequest_successful.json";
                case DCOCancelResponseEnum.CANCEL_DCO_FAILED:
                    return "CancelDCORequest_Failed.json";
                default:
                    return "CancelDCORequest_successful.json";
            }
        }

        /// <summary>
        /// Two named cases plus a default that repeats the SUCCESS file, so only FAILED changes the
        /// outcome.
        /// </summary>
        private string CancelDeliveryWindowResponseFileName()
        {
            switch (MockValues.CancelDeliveryWindowResponse)
            {
                case CancelDeliveryWindowResponseEnum.SUCCESS:
                    return "CancelDeliveryWindowResponseExt_success.json";
                case CancelDeliveryWindowResponseEnum.FAILED:
                    return "CancelDeliveryWindowResponseExt_Failed.json";
                default:
                    return "CancelDeliveryWindowResponseExt_success.json";
            }
        }
        /// <summary>
        /// Four-way mapping. For example, ALTERNATE_ADDRESS_RESPONSE_FAILED gives
        /// AlternateAddressResponseExt_Failed.json, while DCO_UPGRADE_FAILED gives
        /// UpgradeServiceResponseExt_Failed.json, which its callers then read as
        /// AlternateAddressResponseExt.
        /// </summary>
        private string AlternateAddressResponseFilename()
        {
            switch (MockValues.AlternateAddressResponse)
            {
                case AlternateAddressResponseEnum.ALTERNATE_ADDRESS_RESPONSE_SUCCESS:
                    return "AlternateAddressResponseExt_success.json";
                case AlternateAddressResponseEnum.DCO_UPGRADE_SUCCESS:
                    return "UpgradeServiceResponseExt_success.json";
                case AlternateAddressResponseEnum.ALTERNATE_ADDRESS_RESPONSE_FAILED:
                    return "AlternateAddressResponseExt_Failed.json";
                case AlternateAddressResponseEnum.DCO_UPGRADE_FAILED:
                    return "UpgradeServiceResponseExt_Failed.json";
                default:
                    return "AlternateAddressResponseExt_success.json";
            }
        }
        /// <summary>
        /// The success file name has no suffix, unlike most of the others. The default also points
        /// to it.
        /// </summary>
        private string GetDeliveryAlertsResponseFileName()
        {
            switch (MockValues.GetDeliveryAlertsResponse)
            {
                case GetDeliveryAlertsResponseEnum.DELIVERY_ALERTS_REPONSE_SUCCESS:
                    return "GetDeliveryAlertsResponse.json";
                case GetDeliveryAlertsResponseEnum.DELIVERY_ALERTS_REPONSE_FAILED:
                    return "GetDeliveryAlertsResponse_Failed.json";
                default:
                    return "GetDeliveryAlertsResponse.json";
            }
        }
        /// <summary>
        /// Only DCO_RATE_FAILED selects the failure file. Every other value returns the successful
        /// rate file.
        /// </summary>
        private string DCORateResponseFileName()
        {
            switch (MockValues.DCORateResponse)
            {
                case DCORateResponseEnum.DCO_RATE_SUCCESS:
                    return "DCORateResponseExt_successful.json";
                case DCORateResponseEnum.DCO_RATE_FAILED:
                    return "DCORateResponseExt_Failed.json";
                default:
                    return "DCORateResponseExt_successful.json";
            }
        }
        /// <summary>
        /// A value outside the two named cases still yields the success file.
        /// </summary>
        private string ReDeliverToMyAddressResponseFileName()
        {
            switch (MockValues.ReDeliverToMyAddressResponse)
            {
                case ReDeliverToMyAddressResponseEnum.REDELIVER_TO_MY_ADDRESS_SUCCESS:
                    return "ReDeliverToMyAddressResponseExt_success.json";
                case ReDeliverToMyAddressResponseEnum.REDELIVER_TO_MY_ADDRESS_FAILED:
                    return "ReDeliverToMyAddressResponseExt_Failed.json";
                default:
                    return "ReDeliverToMyAddressResponseExt_success.json";
            }
        }
        /// <summary>
        /// Two success paths and two failure paths. The DCO_UPGRADE_RESCHEDULE values point to the
        /// UpgradeServiceResponseExt files, and the default matches RESCHEDULE_DELIVERY_SUCCESS.
        /// </summary>
        private string RescheduleDeliveryResponseFileName()
        {
            switch (MockValues.RescheduleDeliveryResponse)
            {
                case RescheduleDeliveryResponseEnum.DCO_UPGRADE_RESCHEDULE_SUCCESS:
                    return "UpgradeServiceResponseExt_success.json";
                case RescheduleDeliveryResponseEnum.RESCHEDULE_DELIVERY_SUCCESS:
                    return "RescheduleDeliveryResponseExt_successful.json";
                case RescheduleDeliveryResponseEnum.DCO_UPGRADE_RESCHEDULE_FAILED:
                    return "UpgradeServiceResponseExt_Failed.json";
                case RescheduleDeliveryResponseEnum.RESCHEDULE_DELIVERY_FAILED:
                    return "RescheduleDeliveryResponseExt_Failed.json";
                default:
                    return "RescheduleDeliveryResponseExt_successful.json";
            }
        }
        /// <summary>
        /// RETURN_TO_SENDER_FAILED is the only value that produces the failure response.
        /// </summary>
        private string ReturnToSenderResponseFileName()
        {
            switch (MockValues.ReturnToSenderResponse)
            {
                case ReturnToSenderResponseEnum.RETURN_TO_SENDER_SUCCESS:
                    return "ReturnToSenderResponseExt_successful.json";
                case ReturnToSenderResponseEnum.RETURN_TO_SENDER_FAILED:
                    return "ReturnToSenderResponseExt_Failed.json";
                default:
                    return "ReturnToSenderResponseExt_successful.json";
            }
        }
        /// <summary>
        /// Called by three public methods, so changing
        /// MockValues.SubmitDeliveryInstructionsResponse switches all of them between success and
        /// failure together.
        /// </summary>
        private string SubmitDeliveryInstructionsResponseFileName()
        {
            switch (MockValues.SubmitDeliveryInstructionsResponse)
            {
                case SubmitDeliveryInstructionsResponseEnum.SUBMIT_DELIVERY_INSTRUCTIONS_SUCCESS:
                    return "SubmitDeliveryInstructionsResponseExt_successful.json";
                case SubmitDeliveryInstructionsResponseEnum.SUBMIT_DELIVERY_INSTRUCTIONS_FAILED:
                    return "SubmitDeliveryInstructionsResponseExt_Failed.json";
                default:
                    return "SubmitDeliveryInstructionsResponseExt_successful.json";
            }
        }
        /// <summary>
        /// Selects the change-delivery-window file. The default mirrors
        /// CHANGE_DELIVERY_WINDOW_SUCCESS.
        /// </summary>
        private string CDWResponseFileName()
        {
            switch (MockValues.CDWResponse)
            {
                case CDWResponseEnum.CHANGE_DELIVERY_WINDOW_SUCCESS:
                    return "CDWResponseExt_success.json";
                case CDWResponseEnum.CHANGE_DELIVERY_WINDOW_FAILED:
                    return "CDWResponseExt_Failed.json";
                default:
                    return "CDWResponseExt_success.json";
            }
        }
        /// <summary>
        /// Drives both retail-location methods. Only DCO_UPGRADE_RETAIL_LOCATION_FAILED selects the
        /// failure file.
        /// </summary>
        private string DeliverToDALSALORRetailLocationResponseFilename()
        {
            switch (MockValues.DeliverToDALSALORRetailLocationResponse)
            {
                case DeliverToDALSALORRetailLocationResponseEnum.DCO_UPGRADE_RETAIL_LOCATION_SUCCESS:
                    return "DeliverToDALSALORRetailLocationResponseExt_successful.json";
                case DeliverToDALSALORRetailLocationResponseEnum.DCO_UPGRADE_RETAIL_LOCATION_FAILED:
                    return "DeliverToDALSALORRetailLocationResponseExt_Failed.json";
                default:
                    return "DeliverToDALSALORRetailLocationResponseExt_successful.json";
            }
        }
        /// <summary>
        /// Reached only through RequestDCOUpgradeService. The alternate address and reschedule
        /// selectors name the same two files on their own.
        /// </summary>
        private string UpgradeServiceResponseFileName()
        {
            switch (MockValues.UpgradeServiceResponse)
            {
                case UpgradeServiceResponseEnum.DCO_UPGRADE_SERVICE_SUCCESS:
                    return "UpgradeServiceResponseExt_success.json";
                case UpgradeServiceResponseEnum.DCO_UPGRADE_SERVICE_FAILED:
                    return "UpgradeServiceResponseExt_Failed.json";
                default:
                    return "UpgradeServiceResponseExt_success.json";
            }
        }
        /// <summary>
        /// Shared by both will-call methods. Unnamed values fall back to the successful file.
        /// </summary>
        private string DCOWillCallResponseFileName()
        {
            switch (MockValues.DCOWillCallResponse)
            {
                case DCOWillCallResponseEnum.DCO_UPGRADE_WILL_CALL_SUCCESS:
                    return "DCOWillCallResponseExt_successful.json";
                case DCOWillCallResponseEnum.DCO_UPGRADE_WILL_CALL_FAILED:
                    return "DCOWillCallResponseExt_Failed.json";
                default:
                    return "DCOWillCallResponseExt_successful.json";
            }
        }
        /// <summary>
        /// Only SAVE_DELIVERY_ALERTS_FAILED returns the failure response from SaveDeliveryAlerts.
        /// </summary>
        private string SubmitDeliveryAlertsResponseFileName()
        {
            switch (MockValues.SubmitDeliveryAlertsResponse)
            {
                case SubmitDeliveryAlertsResponseEnum.SAVE_DELIVERY_ALERTS_SUCCESS:
                    return "SubmitDeliveryAlertsResponseExt_success.json";
                case SubmitDeliveryAlertsResponseEnum.SAVE_DELIVERY_ALERTS_FAILED:
                    return "SubmitDeliveryAlertsResponseExt_Failed.json";
                default:
                    return "SubmitDeliveryAlertsResponseExt_success.json";
            }
        }
        /// <summary>
        /// Selects the leave-with-neighbor file. The default repeats the successful file.
        /// </summary>
        private string LeaveWithNeighborResponseFileName()
        {
            switch (MockValues.LeaveWithNeighborResponse)
            {
                case LeaveWithNeighborResponseEnum.SUBMIT_LEAVE_WITH_NEIGHBOR_SUCCESS:
                    return "LeaveWithNeighborResponseExt_successful.json";
                case LeaveWithNeighborResponseEnum.SUBMIT_LEAVE_WITH_NEIGHBOR_FAILED:
                    return "LeaveWithNeighborResponseExt_Failed.json";
                default:
                    return "LeaveWithNeighborResponseExt_successful.json";
            }
        }
    }
}
