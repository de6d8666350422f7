/*
 * Maps tracking status names to integer codes through the StatusCode enum, which is nested in an
 * otherwise empty class and so written TrackingStatusCodes.StatusCode. Values run from 3 to 89
 * with gaps. Several wordings repeat under different numbers and are told apart by a three-digit
 * suffix equal to the member's value, as in In_Transit_010 for 10.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class TrackingStatusCodes
    {
        /// <summary>
        /// No member is 0, so default(StatusCode) has no name and prints as 0. Casting an unlisted
        /// number such as 4, 31 or 88 also succeeds without error. Enum.IsDefined detects such
        /// values.
        /// </summary>
        public enum StatusCode
        {
            /// <summary>
            /// Enum.ToString returns the member name with its underscores, for example
            /// Out_for_Delivery_Today, not a spaced phrase.
            /// </summary>
            Shipment_Ready_for_DALSALOR = 3,
            In_Transit = 5,
            Out_for_Delivery_Today = 6,
            Shipment_Canceled = 7,
            In_Transit_010 = 10,
            Delivered = 11,
            Clearance_in_Progress = 12,
            Update = 13,
            Cleared_Customs = 14,
            Held_in_Warehouse = 16,
            Held_for_Customer_Pickup = 17,
            Hold_for_Pickup_Requested = 18,
            Delivery_Rescheduled = 19,
            Reschedule_Delivery_Requested = 20,
            Out_for_Delivery_Today_021 = 21,
            Delivery_Attempted = 22,
            Delivery_Attempted_023 = 23,
            Final_Delivery_Attempt_Made = 24,
            In_Transit_025 = 25,
            Delivered_by_Local_Post_Office = 26,
            Address_Change_Requested = 27,
            Delivery_Address_Changed = 28,
            Address_Information_Required = 29,
            Local_Post_Office_Delay = 30,
            Weather_May_Cause_Delay = 32,
            Return_Requested = 33,
            Returned_to_Sender = 34,
            Returning_to_Sender = 35,
            Returning = 36,
            Out_for_Delivery_Today_037 = 37,
            Picked_Up = 38,
            In_Transit_039 = 39,
            Delivered_to_DALSALOR_Access_Point = 40,
            Service_Upgrade_Requested = 41,
            Service_Upgraded = 42,
            Pickup_Canceled = 43,
            On_Its_Way_to_DALSALOR = 44,
            Order_Processed_On_its_Way_to_DALSALOR = 45,
            Delay = 46,
            In_Transit_047 = 47,
            Delay_048 = 48,
            Delay_Attention_Needed = 49,
            Address_Information_Required_050 = 50,
            Delay_Emergency_Situation_or_Severe_Weather = 51,
            Severe_Weather_Delay = 52,
            Severe_Weather_Delay_053 = 53,
            Delivery_Change_Requested = 54,
            Rescheduled_Delivery = 55,
            Service_Upgraded_056 = 56,
            On_Its_Way_to_a_Local_DALSALOR_Access_Point = 57,
            Clearance_Information_Required = 58,
            Damage_Reported = 59,
            Delivery_Attempted_060 = 60,
            Delivery_Attempted_Adult_Signature_Required = 61,
            Delivery_Attempted_Funds_Needed = 62,
            Request_Completed = 63,
            Delivery_Refused = 64,
            Pickup_Attempted = 65,
            Post_Office_Attempted_Delivery = 66,
            Post_Office_Returned_to_Sender = 67,
            Sent_to_Lost_and_Found = 68,
            Package_Abandoned = 69,
            On_Its_Way_to_a_Local_DALSALOR_Access_Point_070 = 70,
            Preparing_for_Delivery = 71,
            Loaded_on_Delivery_Vehicle = 72,
            In_Transit_to_DALSALOR_Delivery_Partner = 73,
            DALSALOR_Delivery_Partner_has_Shipment = 74,
            Scheduled_for_Delivery = 75,
            DALSALOR_Delivery_Partner_Exception = 76,
            Scheduled_for_Pickup_Today = 77,
            /// <summary>
            /// This name shares 77 with the line above. Parsing either name gives 77, while
            /// converting 77 back to a name may return either one.
            /// </summary>
            Scheduled_for_Pickup_Today_077 = 77,
            Your_Driver_is_Arriving_Soon = 78,
            Order_Processed_On_its_Way_to_DALSALOR_079 = 79,
            Shipment_Ready_for_DALSALOR_080 = 80,
            Returned_Damage_Reported = 81,
            Delivery_Instructions_Received = 82,
            Held = 83,
            Cleared = 84,
            Held_for_COD_Payment = 85,
            /// <summary>
            /// Same situation as 77: both names here mean 85.
            /// </summary>
            Held_for_COD_Payment_085 = 85,
            Delay_086 = 86,
            In_Transit_087 = 87,
            Out_for_Delivery = 89
        }
    }
}
