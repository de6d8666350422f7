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

    /// <summary>
    /// Corner shapes of ButtonExt.
    /// </summary>
    public enum ButtonShape
    {
        Square,
        Rectangle,
        Rounded
    }

    /// <summary>
    /// Horizontal alignment of a ButtonExt's text.
    /// </summary>
    public enum TextAlignmentEnum
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Text presets for controls that take their font from FontResources.GetFont.
    /// </summary>
    public enum TextType
    {
        HeaderText,
        SubText
    }
}
