namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum EnrollmentFlowEnum
    {
        /// <summary>
        /// NONE is 0. UPGRADE_PREMIUM applies to an existing Basic enrollment, while NEW_PREMIUM is
        /// a first-time premium upgrade.
        /// </summary>
        NONE,
        NEW_BASIC,      // A user trying to enroll freshly without an enrollment.
        NEW_PREMIUM,    // A user trying to upgrade to premium for the first time.
        UPGRADE_PREMIUM,    // A Basic Enrollment user trying to upgrade to Premium Enrollment.
        RENEW_PREMIUM,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        Amend,
        HYBRIDENROLLMENT,
        RETURNING_MEMBER,
        EnrollPremium = NEW_PREMIUM,
        NewBasic = NEW_BASIC,
        RenewPremium = RENEW_PREMIUM,
        UpgradeToPremium = UPGRADE_PREMIUM,
        // The MyChoice home and the planner open the payment page with these; it reads the flow as UPGRADE_PREMIUM or RENEW_PREMIUM.
        Upgrade = UPGRADE_PREMIUM,
        UPGRADE = UPGRADE_PREMIUM,
        Renew = RENEW_PREMIUM,
        RENEW = RENEW_PREMIUM,
        RENEWAL = RENEW_PREMIUM,
        ENROLLMENT_RENEW = RENEW_PREMIUM
    }
}
