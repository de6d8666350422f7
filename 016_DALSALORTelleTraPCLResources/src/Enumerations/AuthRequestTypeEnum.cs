namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// Different Authentication Flow Options Displayed Based on User Selection.
    /// Current MyChoice Home page Enum Execution is: MyChoice Home Page Launches Authentication Screen and Adds Complete Enrollment on User Sign in.
    /// </summary>
    public enum AuthRequestTypeEnum
    {
        /// <summary>
        /// MyChoice_Verification is 0 and is the default. Values follow declaration order, 0 to 4.
        /// </summary>
        MyChoice_Verification,
        MyChoice_HouseHold_Update,
        MyChoice_Profile_Update,
        Enrollment_Update_Pin_Verification,
        Enrollment_Pin_To_Letter_Verification,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ChangeDeliveryPlanner,
        DELIVERY_LETTER,
        EditProfileHouseholdMember,
        MCE,
        MyChoice,
        None,
        Personal,
        Registration,
        TrackDetailsMyChoiceDeliveryInstructions
    }
}
