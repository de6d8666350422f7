namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// Holds Overall Home page Card Selection Types: Home Page Redesign - Ship Redesign Release.
    /// </summary>
    public enum HomePageTabSelectionType
    {
        /// <summary>
        /// The values line up with HomePageCardType, from 0 to 2.
        /// </summary>
        Track_Tab,
        Manage_Tab,
        Outbound_Tab,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        Manage,
        MyChoice,
        Outbound,
        Track,
        TrackItem,
        ManageTab = Manage_Tab,
        OutboundTab = Outbound_Tab,
        TrackTab = Track_Tab
    }
}
