namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// Different Authentication Flow Options Displayed Based on User Selection.
    /// Current MyChoice Home page Enum Execution is: MyChoice Home Page Launches Authentication Screen and Adds Complete Enrollment on User Sign in.
    /// </summary>
    public enum AuthFlowEnum
    {
        /// <summary>
        /// NONE is 0 and is the value of an unset flow. The other members take 1 to 9 in
        /// declaration order, so add new ones at the end if values are stored.
        /// </summary>
        NONE,
        MYCHOICE_HOMEPAGE,      //MyChoiceHomePage
        VACATION,               //VacationModeView
        HOUSEHOLD_MEMBER,       //HouseholdMemberView
        DELIVERY_OPTIONS,       //DeliveryOptionsView
        /// <summary>
        /// The member name says the view has no address, although the trailing comment says "with
        /// Address".
        /// </summary>
        DELIVERY_OPTIONS_WITH_NO_ADDRESS, //DeliveryOptionsView with Address
        PACKAGE_DELIVERY_CHANGE,          //PackageDeliveryChangeView
        PACKAGE_DELIVERY_CHANGE_WITH_NO_ADDRESS,//PackageDeliveryChangeView with No Address
        DELIVERY_CHANGE_PREFERENCE,//Deliver Change Package Preference View
        ADD_NAME_ADDRESS_TO_ENROLLMENT, //AddNameAndAddress screen
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ChangePackageDeliveryFlow,
        DCO,
        DCOApp,
        DELIVERYOPTIONSPREF,
        EditProfileHouseholdMemberAuth,
        ForgotLastName,
        FullEnrollment,
        FullEnrollmentIB,
        HouseholdMembers,
        MemberNameAddressUpdate,
        MemberUpdateDeliveryAddress,
        MembershipInfo,
        MyChoiceRegistration,
        NameAndAddress,
        PackageActionLeaveAt,
        PackageActionRelease,
        PreferenceChange,
        ProfileMyChoiceRegistration,
        ShipmentRelease,
        SignIn,
        DeliveryOptions = DELIVERY_OPTIONS,
        Vacation = VACATION
    }
}
