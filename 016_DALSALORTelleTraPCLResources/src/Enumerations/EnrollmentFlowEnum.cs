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
        ENROLLMENT_RENEW,
        HYBRIDENROLLMENT,
        RENEW,
        RENEWAL,
        RETURNING_MEMBER,
        Renew,
        UPGRADE,
        Upgrade,
        EnrollPremium = NEW_PREMIUM,
        NewBasic = NEW_BASIC,
        RenewPremium = RENEW_PREMIUM,
        UpgradeToPremium = UPGRADE_PREMIUM
    }
}
