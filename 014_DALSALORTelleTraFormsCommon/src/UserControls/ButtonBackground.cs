namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Background presets of ButtonExt; the platform renderer maps each one to a drawable and a
    /// text colour. None leaves the button's own colours.
    /// </summary>
    public enum ButtonBackground
    {
        None,
        Primary,
        Transparent,
        BlueWithWhiteText,
        WhiteWithWhiteText,
        BlueWithBlackText,
        YellowWithBlackText,
        Link,
        BlueButton
    }
}
