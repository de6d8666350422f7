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
        LoggedIn,
        LoggedInContactSupport,
        LoggedInMyChoiceSocial,
        LoggedInSocial,
        Login,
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
        // The home page loads the MyChoice planner for LOGGED_IN: the state a MyChoice member signs in with.
        LOGGED_IN = LoggedInMyChoice,
        // The push set-up at login offers itself to MYCHOICE: the state LoginHandler gives a native MyChoice member.
        MYCHOICE = LoggedInMyChoice,
        LOGGED_IN_NATIVE = LoggedInNoMyChoice,
        LOGGED_IN_NATIVE_MC = LoggedInMyChoice,
        LOGGED_IN_SOCIAL = LoggedInSocialNoMyChoice,
        LOGGED_IN_SOCIAL_MC = LoggedInSocialMyChoice,
        LOGGED_OUT = LoggedOut,
        LoggedOutState = LoggedOut,
        LoggedInUnRegistered = LoggedOut
    }
}
