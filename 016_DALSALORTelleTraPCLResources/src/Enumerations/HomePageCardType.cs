namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum HomePageCardType
    {
        /// <summary>
        /// Track_Card is 0. The order matches HomePageTabSelectionType member for member.
        /// </summary>
        Track_Card,
        Manage_Card,
        Outbound_Card,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        MY_CHOICE_DELIVERY_PLANNER,
        Manage,
        None,
        Shipment,
        Tracking,
        // The home page reads a tracking card under these names, the card builder sets Tracking.
        Track = Tracking,
        TrackItem = Tracking,
        ManageCard = Manage_Card,
        TrackCard = Track_Card
    }
}
