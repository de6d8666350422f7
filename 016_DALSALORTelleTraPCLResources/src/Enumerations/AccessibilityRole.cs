namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// Header is 0, so an unset role reads as Header rather than None.
    /// </summary>
    public enum AccessibilityRole
    {
        Header,
        Text,
        Link,
        Button,
        Image,
        SearchField,
        NotEnabled,
        None,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ButtonType,
        HeaderType,
        Spinner,
        BUTTON = Button,
        StaticText = Text
    }
    /// <summary>
    /// ScreenChanged is 3. Reordering changes the values that integer callers pass.
    /// </summary>
    public enum VoiceOverType
    {
        Announcement,
        LayoutChanged,
        PageScrolled,
        ScreenChanged,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        AnnouncementHigher
    }
}
