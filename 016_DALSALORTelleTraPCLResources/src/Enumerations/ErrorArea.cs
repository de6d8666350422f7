namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// TRACKING is 0, so an unset area reads as TRACKING rather than DEFAULT.
    /// </summary>
    public enum ErrorArea
    {
        TRACKING,
        DELIVERYPLANNER,
        MYCHOICE,
        LOGIN,
        SHIPPING,
        LOCATOR,
        COUNTRYLANGUAGE,
        EULA,
        DEFAULT
    }
}
