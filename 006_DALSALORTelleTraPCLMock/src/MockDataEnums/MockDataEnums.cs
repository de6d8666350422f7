/*
 * Named scenario values for the mock services, stored in MockValues and read by the services
 * below. Those services switch on a value to pick which JSON response file to load, or to patch
 * fields of a loaded response. No member has an explicit number except one alias, so each value is
 * its position counted from zero, and the first member of an enum is what an unset field holds.
 * Several enums reuse member names such as SUCCESS, FAILED, LOGGED_IN and POST_SUCCESS; each enum
 * is its own scope, so references must stay qualified by the enum type.
 */
namespace DALSALOR.TelleTra.PCL.Mock.MockDataEnums
{
    /// <summary>
    /// TrackingDetailsMockService maps each of these fifteen members to one tracking file by name.
    /// Reordering members therefore keeps the name-to-file mapping but changes their numbers. The
    /// first member is worth 0 and selects the same file as that switch's default branch, so an
    /// unset scenario and the exception scenario load identical data.
    /// </summary>
    public enum TrackingDetailsResponseEnum
    {
        // Exception
        TRACKING_DETAILS_EXCEPTION,

        // Ready for Customer Pickup:
        TRACKING_DETAILS_READY_FOR_CUSTOMER_PICKUP,

        // Delivered:
        TRACKING_DETAILS_DELIVERED,

        // Return To Sender:
        TRACKING_DETAILS_RETURN_TO_SENDER,

        // Delivery Change Requested
        TRACKING_DETAILS_DELIVERY_CHANGE_REQUESTED,

        // Ready for DALSALOR
        TRACKING_DETAILS_READY_FOR_DALSALOR,

        // Delivery Attempted:
        TRACKING_DETAILS_DELIVERY_ATTEMPTED,

        // On the way:
        TRACKING_DETAILS_ON_THE_WAY,

        // OnTheWayToDALSALOR:
        TRACKING_DETAILS_ON_THE_WAY_TO_DALSALOR,

        // Surepost:
        TRACKING_DETAILS_SUREPOST,

        // DCO Options eligible (0):
        TRACKING_DETAILS_DCO_OPTIONS,

        // Surepost - 1 Package
        TRACKING_DETAILS_SUREPOST_PACKAGE,

        // MailInnovation:
        TRACKING_DETAILS_MAIL_INNOVATION,

        // MC Settings:
        TRACKING_DETAILS_MC_SETTINGS_OPTIONS,

        // CDW:
        TRACKING_DETAILS_CDW,
    }

    /// <summary>
    /// Successes are declared before failures, so the values are 0 for the alternate-address
    /// success and 1 for the upgrade success, then 2 and 3 for the matching failures.
    /// </summary>
    public enum AlternateAddressResponseEnum
    {
        ALTERNATE_ADDRESS_RESPONSE_SUCCESS,
        DCO_UPGRADE_SUCCESS,
        ALTERNATE_ADDRESS_RESPONSE_FAILED,
        DCO_UPGRADE_FAILED
    }

    public enum ReDeliverToMyAddressResponseEnum
    {
        REDELIVER_TO_MY_ADDRESS_SUCCESS,
        REDELIVER_TO_MY_ADDRESS_FAILED
    }

    public enum LeaveWithNeighborResponseEnum
    {
        SUBMIT_LEAVE_WITH_NEIGHBOR_SUCCESS,
        SUBMIT_LEAVE_WITH_NEIGHBOR_FAILED
    }

    public enum ReturnToSenderResponseEnum
    {
        RETURN_TO_SENDER_SUCCESS,
        RETURN_TO_SENDER_FAILED
    }

    /// <summary>
    /// The three success members sit at 0 to 2 and their failures follow in the same order at 3 to
    /// 5, so each failure equals its success plus 3. Inserting a member shifts that offset.
    /// </summary>
    public enum SubmitDeliveryInstructionsResponseEnum
    {
        SUBMIT_DELIVERY_INSTRUCTIONS_SUCCESS,
        SUBMIT_DELIVERY_INSTRUCTIONS_AUTHORIZE_SHIPMENT_SUCCESS,
        SUBMIT_SECURITY_CODE_SUCCESS,
        SUBMIT_DELIVERY_INSTRUCTIONS_FAILED,
        SUBMIT_DELIVERY_INSTRUCTIONS_AUTHORIZE_SHIPMENT_FAILED,
        SUBMIT_SECURITY_CODE_FAILED
    }

    /// <summary>
    /// There is a single member, so a declared value of this type is always 0 and cannot express a
    /// failure.
    /// </summary>
    public enum DCOGetLocationsResponseEnum
    {
        DCO_GETLOCATIONS_SUCCESS
    }

    public enum DCOWillCallResponseEnum
    {
        DCO_UPGRADE_WILL_CALL_SUCCESS,
        DCO_UPGRADE_WILL_CALL_FAILED
    }

    public enum CancelDeliveryWindowResponseEnum
    {
        SUCCESS,
        FAILED
    }

    public enum UpgradeServiceResponseEnum
    {
        DCO_UPGRADE_SERVICE_SUCCESS,
        DCO_UPGRADE_SERVICE_FAILED
    }

    public enum DCORateResponseEnum
    {
        DCO_RATE_SUCCESS,
        DCO_RATE_FAILED
    }

    public enum DCOCancelResponseEnum
    {
        CANCEL_DCO_SUCCESS,
        CANCEL_DCO_FAILED
    }

    public enum RescheduleDeliveryResponseEnum
    {
        RESCHEDULE_DELIVERY_SUCCESS,
        DCO_UPGRADE_RESCHEDULE_SUCCESS,
        RESCHEDULE_DELIVERY_FAILED,
        DCO_UPGRADE_RESCHEDULE_FAILED
    }

    public enum DeliverToDALSALORRetailLocationResponseEnum
    {
        DCO_UPGRADE_RETAIL_LOCATION_SUCCESS,
        SUBMIT_PICKUP_LOCATION_SUCCESS,
        DCO_UPGRADE_RETAIL_LOCATION_FAILED,
        SUBMIT_PICKUP_LOCATION_FAILED
    }

    public enum GetDeliverAllUAPChargeResponseEnum
    {
        DELIVER_ALL_TO_UAP_CHARGES_SUCCESS,
        DELIVER_ALL_TO_UAP_CHARGES_FAILED
    }

    public enum CDWResponseEnum
    {
        CHANGE_DELIVERY_WINDOW_SUCCESS,
        CHANGE_DELIVERY_WINDOW_FAILED
    }

    public enum SurePostUpgradeChargeResponseEnum
    {
        SUREPOST_UPGRADE_CHARGE_SUCCESS
    }

    /// <summary>
    /// UpgradePremiumMockService maps each member to its own enrollment file. An unset field holds
    /// MC_ENROLLMENT_UPGRADE_ELIGIBLE, the zero member. That service's default branch, reached only
    /// by a number outside these three, falls back to the renewal-eligible file instead.
    /// </summary>
    public enum MCEnrollmentResponseEnum
    {
        MC_ENROLLMENT_UPGRADE_ELIGIBLE,
        MC_ENROLLMENT_RENEWAL_ELIGIBLE,
        MC_ENROLLMENT_FAILED
    }

    public enum ManageAddressesByTagsResponseEnum
    {
        POST_SUCCESS,
        POST_FAILED
    }

    public enum McclSubmitDeliveryInstructionsEnum
    {
        Submit_Delivery_Instructions_Success,
        Submit_Delivery_Instructions_Failed
    }

    public enum McclCancelDeliveryChangeEnum
    {
        McclCancelDeliveryChange_Success,
        McclCancelDeliveryChange_Failed
    }

    public enum UpdateTermsAndConditionsResponseEnum
    {
        UPDATE_TERMS_AND_CONDITIONS_SUCCESS,
        UPDATE_TERMS_AND_CONDITIONS_FAILED
    }

    /// <summary>
    /// GetDcoUpdate turns these into one-letter upgrade statuses: COMPLETED gives "S",
    /// NOT_APPLICABLE gives "N", REQUESTED gives "R" and FAILED gives "F". A number outside the
    /// four members also yields "S", the same as the zero member.
    /// </summary>
    public enum SurePostUpgradeResponseEnum
    {
        UPGRADE_STATUS_UPGRADE_COMPLETED,
        UPGRADE_STATUS_NOT_APPLICABLE,
        UPGRADE_STATUS_UPGRADE_REQUESTED,
        UPGRADE_STATUS_UPGRADE_FAILED
    }

    public enum GetADAChargeResponseEnum
    {
        ADA_CHARGE_SUCCESS,
        ADA_CHARGE_FAILED,
    }

    public enum DatabaseTrackingResponseEnum
    {
        DATABASE_TRACKING_SUCCES,
        DATABASE_TRACKING_FAILED
    }

    public enum GetLeaveAtListResponseEnum
    {
        LEAVE_AT_LIST_SUCCESS,
        LEAVE_AT_LIST_FAILED
    }

    public enum LocatorResponseEnum
    {
        GET_LOCATIONS_SUCCESS,
        GET_LOCATIONS_FAILED
    }

    public enum LoginWithSocialIdentityResponseEnum
    {
        LOGGED_IN,
        LOGGED_IN_FAILED
    }

    public enum LoginSubmitUserIdResponseEnum
    {
        LOGGED_IN,
        LOGGED_IN_FAILED
    }

    public enum ProfileRetrieveUserInfoResponseEnum
    {
        GET_USER_PROFILE_INFO_SUCCESSS,
        GET_USER_PROFILE_INFO_FAILED
    }

    public enum MyChoiceDeliveryPlannerResponseEnum
    {
        MC_DELIVERY_PLANNER_SUCCESS
    }

    public enum DeliveryPlannerDataResponseEnum
    {
        DELIVERY_PLANNER_RESPONSE_SUCCESS,
        DELIVERY_PLANNER_RESPONSE_FAILED
    }

    public enum GetDeliveryAlertsResponseEnum
    {
        DELIVERY_ALERTS_REPONSE_SUCCESS,
        DELIVERY_ALERTS_REPONSE_FAILED
    }

    public enum GetLocationDetailsResponseEnum
    {
        SUCCESS,
        FAILED
    }

    public enum SubmitDeliveryAlertsResponseEnum
    {
        SAVE_DELIVERY_ALERTS_SUCCESS,
        SAVE_DELIVERY_ALERTS_FAILED
    }

    public enum GetSMSPhoneListResponseEnum
    {
        GET_SMS_PHONE_NUMBERS_SUCCESS,
        GET_SMS_PHONE_NUMBERS_FAILED
    }

    public enum MNMResponseEnum
    {
        EXECUTE_SMS_PHONE_REGISTRATION_SUCCESS,
        EXECUTE_SMS_PHONE_REGISTRATION_FAILED
    }

    public enum MCEnrollment_UpdateDeliveryAlertsResponseEnum
    {
        Successful,
        FAILED
    }

    public enum LocationPickupServiceResponseEnum
    {
        GET_LOCATIONS_SUCCESS,
        GET_LOCATIONS_FAILED
    }

    public enum LocationFilterResponseEnum
    {
        GET_LOCATION_FILTER_SUCCESS
    }

    public enum TrackHistoryResponseEnum
    {
        POST_SUCCESS,
        POST_FAILED
    }

    public enum EtwsEncryptResponseEnum
    {
        EtwsEncrypt_Success,
        EtwsEncrypt_Failed
    }

    public enum DCOChargesResponseEnum
    {
        DCO_CHARGEES_SUCCESS,
        DCO_CHARGEES_FAILED
    }

    /// <summary>
    /// UpgradePremiumMockService loads the success file for 0 and for any undeclared number; only
    /// PROMOTION_CODE_INVALID, worth 1, selects the invalid-code file.
    /// </summary>
    public enum PromotionCodeResponseEnum
    {
        PROMOTION_CODE_SUCCESS,
        PROMOTION_CODE_INVALID
    }

    /// <summary>
    /// Both names carry the value 0, so they compare equal and a switch cannot list them as two
    /// separate cases.
    /// </summary>
    public enum PromotionContentResponseEnum
    {
        PROMOTION_CONTENT_SUCCESS,
        PROMOTION_CONTENT_RESPONSE_SUCCESS = PROMOTION_CONTENT_SUCCESS
    }

    public enum GetAvailableMCSubCategoriesResponseEnum
    {
        GET_AVAILABLE_MC_SUB_CATEGORIES_SUCCESS,
        GET_AVAILABLE_MC_SUB_CATEGORIES_FAILED
    }
}
