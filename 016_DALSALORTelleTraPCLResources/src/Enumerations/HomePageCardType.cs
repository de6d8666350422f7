namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum HomePageCardType
    {
        /// <summary>
        /// Track_Card is 0. The order matches HomePageTabSelectionType member for member.
        /// </summary>
        Track_Card,
        Manage_Card,
        Outbound_Card
    }
}
