namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// Soft keyboard layouts that an IFieldData can request through its Keyboard property.
    /// </summary>
    public enum KeyboardType
    {
        Default,
        Chat,
        Email,
        Numeric,
        Telephone,
        Text,
        Url,
        // Spellings the callers use, each the keyboard above that it means.
        NumericTelephone = Telephone,
        NumericAndDecimal = Numeric,
        Alpha = Text
    }
}
