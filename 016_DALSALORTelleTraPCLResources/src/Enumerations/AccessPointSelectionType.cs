namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// ADL - Ship Redesign Release 
    /// </summary>
    public enum AccessPointSelectionType
    {
        /// <summary>
        /// ADL is 0 and is the default value of an unset field.
        /// </summary>
        ADL,
        VACATION,
        NONE,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        CHANGE_LOCATION,
        DALSALOR_STORE,
        LocationSelection,
        MYCHOICE_VACATIONS,
        NotDefined,
        PageDisplay,
        Preferred,
        SpecifyNewLocation,
        UAP,
        VacationSelection
    }
}
