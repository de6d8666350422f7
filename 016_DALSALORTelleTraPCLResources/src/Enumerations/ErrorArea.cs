/*
 * Areas an error is filed under: TRACKING 0 through DEFAULT 8, then the added names 9 to 25.
 * Aliases share their target's number, so Track and Tracking both equal TRACKING, 0.
 */
namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum ErrorArea
    {
        TRACKING,
        DELIVERYPLANNER,
        MYCHOICE,
        LOGIN,
        SHIPPING,
        LOCATOR,
        COUNTRYLANGUAGE,
        EULA,
        DEFAULT,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ACTION_VACATION,
        DCO_SHORTCUT,
        DeliveryAlerts,
        DeliveryChange,
        E116,
        EmailAddress,
        Enrollment,
        INFORMATION,
        Login_ForgotUserID,
        MCEnrollmentErrors,
        ManageShipmentsSecurityCode,
        Network,
        OptionPreferenceGrid,
        SAVE_DILEVERY_ALERT,
        USER_PROFILE,
        UnableToAcceptTermsAndConditions,
        WebRequestError,
        /// <summary>
        /// Compare by value, not by text, since ToString on an aliased value may give either name.
        /// </summary>
        DELIVERY_PLANNER = DELIVERYPLANNER,
        Default = DEFAULT,
        Login = LOGIN,
        MyChoice = MYCHOICE,
        Track = TRACKING,
        Tracking = TRACKING
    }
}
