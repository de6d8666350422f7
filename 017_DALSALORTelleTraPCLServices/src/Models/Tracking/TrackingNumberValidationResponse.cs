/*
 * Holds the result of checking a tracking number, plus type-name strings and length numbers. A new
 * instance starts as not valid, with type TRACK_NUM_TYPE_INVALID and empty original and formatted
 * numbers, so those fields never read as null. The constants are static readonly rather than
 * const, so they cannot appear in switch case labels or attribute arguments.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class TrackingNumberValidationResponse
    {
        public static readonly string TRACK_NUM_TYPE_INVALID = "TRACK_NUM_TYPE_INVALID";
        public static readonly string TRACK_NUM_TYPE_PTN = "TRACK_NUM_TYPE_PTN";
        public static readonly string TRACK_NUM_TYPE_1Z = "TRACK_NUM_TYPE_1Z";
        public static readonly string TRACK_NUM_TYPE_MI_PID = "TRACK_NUM_TYPE_MI_PID";
        public static readonly string TRACK_NUM_TYPE_MI_MMI = "TRACK_NUM_TYPE_MI_MMI";
        public static readonly string TRACK_NUM_TYPE_MI_MMS = "TRACK_NUM_TYPE_MI_MMS";
        public static readonly string TRACK_NUM_TYPE_MI_PSID = "TRACK_NUM_TYPE_MI_PSID";
        public bool isValidTrackingNumber { get; set; }
        public string trackingNumberType { get; set; } = TRACK_NUM_TYPE_INVALID;
        public string originalTrackingNumber { get; set; } = "";
        public string formattedTrackingNumber { get; set; } = "";

        public static readonly int PTN_LENGTH = 11;
        /// <summary>
        /// Lengths overlap: 1Z, MI_MMI and MI_MMS are all 18, so length alone cannot tell them
        /// apart. Likewise 9 is both OVERNITE_PRO_NUMBER_LENGTH and the MI_PID minimum.
        /// </summary>
        public static readonly int ONE_Z_LENGTH = 18;
        public static readonly int MI_MMI_NUMBER_LENGTH = 18;
        public static readonly int MI_MMS_NUMBER_LENGTH = 18;
        /// <summary>
        /// MI_PID is the only type given a range, 9 to 30 characters, instead of one length. Its
        /// maximum of 30 also equals MI_PSID_NUMBER_LENGTH30.
        /// </summary>
        public static readonly int MI_PID_NUM_MAX_LENGTH = 30;
        public static readonly int MI_PID_NUM_MIN_LENGTH = 9;
        public static readonly int MI_PSID_NUMBER_LENGTH20 = 20;
        public static readonly int MI_PSID_NUMBER_LENGTH22 = 22;
        public static readonly int MI_PSID_NUMBER_LENGTH30 = 30;
        public static readonly int MI_PSID_NUMBER_LENGTH34 = 34;
        public static readonly int MI_IMPB_NUMBER_LENGTH = 26;
        public static readonly int OVERNITE_PRO_NUMBER_LENGTH = 9;
        public static readonly string TRACK_NUM_TYPE_MI_IMPB = "TRACK_NUM_TYPE_MI_IMPB";
        public static readonly string TRACK_NUM_TYPE_OVERNITE_PRO = "TRACK_NUM_TYPE_OVERNITE_PRO";
        public static readonly string TRACK_NUM_TYPE_FGV = "TRACK_NUM_TYPE_FGV";
        public static readonly string TRACK_NUM_TYPE_INFO_NOTICE = "TRACK_NUM_TYPE_INFO_NOTICE";
        public static readonly int INFO_NOTICE_NUMBER_LENGTH = 12;
    }
}
