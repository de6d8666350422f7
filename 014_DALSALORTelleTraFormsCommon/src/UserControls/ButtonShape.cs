namespace DALSALOR.TelleTra.Forms.Common.UserControls
{
    /// <summary>
    /// Corner shapes of ButtonExt.
    /// </summary>
    public enum ButtonShape
    {
        Square,
        Rectangle,
        Rounded
    }
}
