namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum ViewNavigation
    {
        /// <summary>
        /// HOME is 0, so an unset target navigates home. Members are numbered in declaration order
        /// through THANK_A_DALSALOR_HERO at 13.
        /// </summary>
        HOME,
        LOGIN,
        LOGOUT,
        LOCATIONS,
        SETTINGS,
        SHIP,
        PRIVACY,
        SHARE_AND_CONNECT,
        VIRTUAL_ASSISTANT,
        CONTACT_DALSALOR,
        LOCALE_SETTINGS,
        DEBUG,
        VIRTUAL_ASSISTANT_CHAT,
        THANK_A_DALSALOR_HERO,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ContactUs,
        DebugConfiguration,
        LanguageCode,
        ShippingLanding,
        ThankAUPSHero,
        Home = HOME,
        Locations = LOCATIONS,
        Login = LOGIN,
        Logout = LOGOUT,
        Privacy = PRIVACY,
        Settings = SETTINGS,
        VirtualAssistantChat = VIRTUAL_ASSISTANT_CHAT
    }
}
