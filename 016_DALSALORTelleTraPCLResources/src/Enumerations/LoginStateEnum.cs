namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum LoginStateEnum
    {
        /// <summary>
        /// LoggedOut is 0, so an unset state reads as logged out.
        /// </summary>
        LoggedOut,
        LoggedInNoMyChoice,
        LoggedInMyChoice,
        LoggedInSocialNoMyChoice,
        LoggedInSocialMyChoice,
        // Spellings the callers use: new members first, then aliases of the member they mean (the
        // not-signed-in spellings all mean LoggedOut, the state an unset value and Logout give).
        AddSpecialRequest,
        Available,
        DCOLoggedIn,
        EDNTransactionHistory,
        GiggyLogin,
        LOGGED_IN,
        LoggedIn,
        LoggedInContactSupport,
        LoggedInMyChoiceSocial,
        LoggedInSocial,
        Login,
        MYCHOICE,
        MY_CHOICE_EXCLUSIVE_LOGGEDIN,
        MY_CHOICE_LOGGEDIN,
        MyChoice,
        NonMyChoice,
        Premium,
        REACTIVATE_ENROLLMENT,
        SKIPMC,
        SOCIAL,
        STANDARD_EXCLUSIVE_LOGGEDIN,
        STANDARD_LOGGEDIN,
        SimpleLoggedIn,
        TrialUserSelectedShipPay,
        User,
        Verified,
        Anonymous = LoggedOut,
        GUEST = LoggedOut,
        Guest = LoggedOut,
        GuestUser = LoggedOut,
        NONE = LoggedOut,
        NOT_LOGGEDIN = LoggedOut,
        NOT_LOGGED_IN = LoggedOut,
        NotLoggedIn = LoggedOut,
        LOGGED_IN_NATIVE = LoggedInNoMyChoice,
        LOGGED_IN_NATIVE_MC = LoggedInMyChoice,
        LOGGED_IN_SOCIAL = LoggedInSocialNoMyChoice,
        LOGGED_IN_SOCIAL_MC = LoggedInSocialMyChoice,
        LOGGED_OUT = LoggedOut,
        LoggedOutState = LoggedOut,
        LoggedInUnRegistered = LoggedOut
    }
}
