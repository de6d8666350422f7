namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// New ID Verify & Pin By Email/Address Screen Login Usage (the Pin By Email and Letter Get Enrolled screens)
    /// </summary>
    public enum AuthenticationOptionFlowEnums
    {
        /// <summary>
        /// Home Premium User Enrollment Flow: This App's flow will work as a Simplified Enrollment flow.
        /// </summary>
        SIMPLIFIED_ENROLLMENT,

        /// <summary>
        /// MyChoice Preferences Flow: Users Access, View and Update My Choice Preferences with Authentication support.
        /// </summary>
        PREFERENCES,

        /// <summary>
        /// Home Premium Household Member Flow: Users Access Different Household Members, View and Update Household Member(s) Information with Auth support.
        /// </summary>
        HOUSEHOLD_MEMBER,

        /// <summary>
        /// Preferences flow loaded with ID verify option
        /// </summary>
        PREF_IDVERIFY_FLOW,

        /// <summary>
        /// My preferences load options when clicked from menu
        /// </summary>
        MY_PREF_IDVERIFY_FLOW,

        /// <summary>
        /// Delivery option preference load options
        /// </summary>
        DELIVERY_PREF_IDVERIFY_FLOW,

        /// <summary>
        /// Delivery option load options
        /// </summary>
        DELIVERYOPTIONIDVERIFY_FLOW,

        /// <summary>
        ///Tracking id verification load
        /// </summary>
        TRACKING_IDVERIFY_FLOW,


        /// <summary>
        /// Pin By Mail Registration Enrollment
        /// </summary>
        INITIALSUREPOST,

        /// <summary>
        /// Deliver As Addressed Enrollment Flow
        /// </summary>
        DELIVER_AA,

        /// <summary>
        /// NONE is 10. Keep it last, or the earlier members renumber.
        /// </summary>
        NONE,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ActivateMembership,
        UpdateAnotherRecipient
    }
}
