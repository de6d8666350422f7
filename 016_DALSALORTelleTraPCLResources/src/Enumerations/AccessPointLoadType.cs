namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// NONE is last, so default(AccessPointLoadType) is SELECT_UAP, not NONE.
    /// </summary>
    public enum AccessPointLoadType
    {
        SELECT_UAP,
        DISPLAY_UAP,
        NONE,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        AlternatePreference,
        NotDefined,
        Preference,
        Selection,
        VACATION,
        None = NONE
    }
}
