namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum MenuItemEnum
    {
        /// <summary>
        /// Login is 0 and is the default. The values run in declaration order through ThankAUPSHero
        /// at 11.
        /// </summary>
        Login,
        TrackManageShip,
        ShipLanding,
        FindLocations,
        Settings,
        VirtualAssistant,
        Preferences,
        ContactDALSALOR,
        ShareAndConnect,
        Privacy,
        Logout,
        ThankAUPSHero,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        MyPackages,
        ShippingLanding,
        ContactDalsalor = ContactDALSALOR
    }
}
