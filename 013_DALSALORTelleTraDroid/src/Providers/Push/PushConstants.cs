namespace DALSALOR.TelleTra.Droid.Providers.Push
{
    /// <summary>
    /// Push constants.
    /// </summary>
    public static class PushConstants
    {
        /// <summary>
        /// Sender identifier for FMD.
        /// </summary>
        public static readonly string SENDER_ID = "YOUR_FCM_SENDER_ID";

        /// <summary>
        /// FCM registration identifier.
        /// </summary>
        public static readonly string FCM_REG_ID = "FCMRegID";

        /// <summary>
        /// OLD FCM registration identifier.
        /// </summary>
        public static readonly string OLD_FCM_REG_ID = "OLD_FCM_REG_ID";

        /// <summary>
        /// App version for FCM registration identifier.
        /// </summary>
        public static readonly string APP_VERSION_FOR_FCM_REG_ID = "DALSALOR_APP_VERSION_FOR_FCM";

        /// <summary>
        /// The services unavailable reason.
        /// </summary>
        public static readonly string SERVICE_UNAVAILABLE = "SERVICE_NOT_AVAILABLE";
        
        /// <summary>
        /// The FMD message route model body key for tracking number.
        /// </summary>
        public static readonly string MESSAGE_INFO_TRACK_NUMBER = "trackingNumber";
        /// <summary>
        /// The FMD message route model body key for alert type code.
        /// </summary>
        public static readonly string MESSAGE_INFO_ALERT_TYPE = "alertTypeCode";
        /// <summary>
        /// The FMD message route model body key for shipper information.
        /// </summary>
        public static readonly string MESSAGE_INFO_SHIPPER = "shipper";
        /// <summary>
        /// Notification channel id for General category in FMD.
        /// </summary>
        public static readonly string PUSH_CHANNEL_ID_GENERAL = "com.dalsalor.mobile.push.general.01";
        
        /// <summary>
        /// Message body key for the FMD URL, in line with the other message body keys above.
        /// </summary>
        public static readonly string MESSAGE_INFO_FMDURL = "fmdurl";

    }
}
