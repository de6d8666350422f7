/*
 * Holds process-wide settings that tell the mock services which canned response to serve. Each
 * property is a plain static value, so whatever a test or debug screen sets is seen by every mock
 * instance. Services that read a setting inside each call pick up a change on their next call. An
 * enum left unset holds its default value, and the string settings start as null.
 */
using DALSALOR.TelleTra.PCL.Mock.MockDataEnums;

namespace DALSALOR.TelleTra.PCL.Mock
{
    public static class MockValues
    {
        public static MockDataEnums.LoginSubmitUserIdResponseEnum LoginSubmitUserIdResponse { get; set; }

        public static MockDataEnums.LoginWithSocialIdentityResponseEnum LoginWithSocialIdentityResponse { get; set; }

        public static MockDataEnums.MCEnrollment_UpdateDeliveryAlertsResponseEnum MCEnrollment_UpdateDeliveryAlertsResponse { get; set; }

        public static MockDataEnums.AlternateAddressResponseEnum AlternateAddressResponse { get; set; }

        public static MockDataEnums.CancelDeliveryWindowResponseEnum CancelDeliveryWindowResponse { get; set; }

        public static MockDataEnums.CDWResponseEnum CDWResponse { get; set; }

        /// <summary>
        /// Chooses between the success and failed track-list files for DataBaseTrackingMockService,
        /// read on each GetTrackList or GetTrackingListWithUpdatedData call.
        /// </summary>
        public static MockDataEnums.DatabaseTrackingResponseEnum DatabaseTrackingResponse { get; set; }

        public static MockDataEnums.DCOCancelResponseEnum DCOCancelResponse { get; set; }

        /// <summary>
        /// Read by DcoMockService, which answers with the same locations file whatever this holds.
        /// </summary>
        public static MockDataEnums.DCOGetLocationsResponseEnum DCOGetLocationsResponse { get; set; }

        public static MockDataEnums.DCORateResponseEnum DCORateResponse { get; set; }

        public static MockDataEnums.DCOWillCallResponseEnum DCOWillCallResponse { get; set; }

        public static MockDataEnums.DeliverToDALSALORRetailLocationResponseEnum DeliverToDALSALORRetailLocationResponse { get; set; }

        public static MockDataEnums.DeliveryPlannerDataResponseEnum DeliveryPlannerDataResponse { get; set; }

        public static MockDataEnums.GetADAChargeResponseEnum GetADAChargeResponse { get; set; }

        public static MockDataEnums.GetAvailableMCSubCategoriesResponseEnum GetAvailableMCSubCategoriesResponse { get; set; }

        public static MockDataEnums.GetDeliverAllUAPChargeResponseEnum GetDeliverAllUAPChargeResponse { get; set; }

        public static MockDataEnums.GetDeliveryAlertsResponseEnum GetDeliveryAlertsResponse { get; set; }

        public static MockDataEnums.GetLeaveAtListResponseEnum GetLeaveAtListResponse { get; set; }

        public static MockDataEnums.GetLocationDetailsResponseEnum GetLocationDetailsResponse { get; set; }

        /// <summary>
        /// Picks the success or failed phone-list file in DCOAlertMockService;
        /// DeliveryAlertMockService's phone-list call does not consult it.
        /// </summary>
        public static MockDataEnums.GetSMSPhoneListResponseEnum GetSMSPhoneListResponse { get; set; }

        public static MockDataEnums.LeaveWithNeighborResponseEnum LeaveWithNeighborResponse { get; set; }

        public static MockDataEnums.LocatorResponseEnum LocatorResponse { get; set; }

        public static MockDataEnums.LocationFilterResponseEnum LocationFilterResponse { get; set; }

        public static MockDataEnums.ManageAddressesByTagsResponseEnum ManageAddressesByTagsResponse { get; set; }

        public static MockDataEnums.McclCancelDeliveryChangeEnum McclCancelDeliveryChange { get; set; }

        public static MockDataEnums.McclSubmitDeliveryInstructionsEnum McclSubmitDeliveryInstructions { get; set; }

        /// <summary>
        /// Picks the upgrade-eligible, renewal-eligible or failed enrollment file when
        /// DeliveryAlertMockService saves alerts.
        /// </summary>
        public static MockDataEnums.MCEnrollmentResponseEnum MCEnrollmentResponse { get; set; }

        /// <summary>
        /// Picks the success or failed SMS registration file in UserProfileMockService.
        /// </summary>
        public static MockDataEnums.MNMResponseEnum MNMResponse { get; set; }

        public static MockDataEnums.MyChoiceDeliveryPlannerResponseEnum MyChoiceDeliveryPlannerResponse { get; set; }

        /// <summary>
        /// Picks the success or failed profile file in UserProfileMockService.
        /// </summary>
        public static MockDataEnums.ProfileRetrieveUserInfoResponseEnum ProfileRetrieveUserInfoResponse { get; set; }

        public static MockDataEnums.PromotionCodeResponseEnum PromotionCodeResponse { get; set; }

        public static MockDataEnums.PromotionContentResponseEnum PromotionContentResponse { get; set; }

        public static MockDataEnums.ReDeliverToMyAddressResponseEnum ReDeliverToMyAddressResponse { get; set; }

        public static MockDataEnums.RescheduleDeliveryResponseEnum RescheduleDeliveryResponse { get; set; }

        public static MockDataEnums.ReturnToSenderResponseEnum ReturnToSenderResponse { get; set; }

        public static MockDataEnums.SubmitDeliveryAlertsResponseEnum SubmitDeliveryAlertsResponse { get; set; }

        public static MockDataEnums.SubmitDeliveryInstructionsResponseEnum SubmitDeliveryInstructionsResponse { get; set; }

        public static MockDataEnums.SurePostUpgradeChargeResponseEnum SurePostUpgradeChargeResponse { get; set; }

        public static MockDataEnums.SurePostUpgradeResponseEnum SurePostUpgradeResponse { get; set; }

        /// <summary>
        /// Read once when a TrackHistoryMockService is built; that service loads the same file
        /// whatever this holds.
        /// </summary>
        public static MockDataEnums.TrackHistoryResponseEnum TrackHistoryResponse { get; set; }

        public static MockDataEnums.TrackingDetailsResponseEnum TrackingDetailsResponse { get; set; }

        public static MockDataEnums.UpdateTermsAndConditionsResponseEnum UpdateTermsAndConditionsResponse { get; set; }

        public static MockDataEnums.UpgradeServiceResponseEnum UpgradeServiceResponse { get; set; }

        public static MockDataEnums.EtwsEncryptResponseEnum EtwsEncryptResponse { get; set; }





        /// <summary>
        /// The string settings from here on have no initial value and stay null until assigned.
        /// </summary>
        public static string DcoType { get; set; }

        public static string DriverInstructions_LeaveAt { get; set; }

        public static string DriverInstructions_ShipmentRelease { get; set; }

        public static string DriverInstructions_SecurityCode { get; set; }
    }
}
