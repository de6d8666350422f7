namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    public enum AccessPointType
    {
        /// <summary>
        /// Implicit values: PREFERRED is 0. Inserting a member shifts any stored integers.
        /// </summary>
        PREFERRED,//DELIVERY_TO_LOCATION
        ALTERNATE,//DENIED_PARKING, LEAVE_AT_DOOR
        NONE,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        ADL,
        AlternateAccesspointLocation,
        AlternatePreference,
        DALSALOR_RETAIL_LOCATIONS,
        DefaultAccesspointLocation,
        Home,
        NotDefined,
        Preference,
        PreferredAccesspointLocation,
        SelectingAlternateLocation,
        VACATION,
        None = NONE,
        Preferred = PREFERRED,
        Alternate = ALTERNATE
    }
}
