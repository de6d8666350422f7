namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    /// <summary>
    /// Messages sent through the messaging center; sender and subscriber must use the same string.
    /// </summary>
    public static class MessagingCenterConstants
    {
        public const string ACCESS_POINT_DETAILS_SETUP = "ACCESS_POINT_DETAILS_SETUP";
    }
}
