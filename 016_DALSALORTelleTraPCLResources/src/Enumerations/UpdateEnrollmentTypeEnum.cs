namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum UpdateEnrollmentTypeEnum
    {
        /// <summary>
        /// NEW_ENROLLMENT is 0 and NONE is 7, so unset means a new enrollment.
        /// </summary>
        NEW_ENROLLMENT,
        ADD_ADDITIONAL_ENROLLMENT,
        UPGRADE_ENROLLMENT,
        SOON_EXPIRE_ENROLLMENT,
        REACTIVATE_ENROLLMENT,
        REACTIVATE_ENROLLMENT_DP_FLOW,
        RELOAD_ENROLLMENT,
        NONE,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ADD_NEW,
        Basic,
        New,
        Premium,
        Reactivation,
        Unselected
    }
}
