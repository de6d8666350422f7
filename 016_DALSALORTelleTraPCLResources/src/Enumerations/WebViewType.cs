namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum WebviewType
    {
        /// <summary>
        /// Ship is 0, so an unset type is Ship rather than Default, which is last at 15.
        /// </summary>
        Ship,
        ShipHistory,
        Quote,
        Returns,
        Register,
        Enroll,
        LinkSocial,
        FollowMyDelivery,
        EULA,
        PrintLabel,
        Email,
        Identity,
        Locator,
        EnrollEmail,
        EnrollAddress,
        Default
    }
}
