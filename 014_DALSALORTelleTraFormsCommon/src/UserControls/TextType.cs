namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Text presets for controls that take their font from FontResources.GetFont.
    /// </summary>
    public enum TextType
    {
        HeaderText,
        SubText
    }
}
