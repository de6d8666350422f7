namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Horizontal alignment of a ButtonExt's text.
    /// </summary>
    public enum TextAlignmentEnum
    {
        Left,
        Center,
        Right
    }
}
