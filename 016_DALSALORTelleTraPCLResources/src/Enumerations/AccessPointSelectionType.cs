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
    }
}
