namespace DALSALOR.TelleTra.PCL.Resources.Constants
{
    /// <summary>
    /// Intercept types of a pickup location change, compared and passed on by name: UR a
    /// redirect to a retail location, WC will call, URETAIL the SurePost retail option.
    /// </summary>
    public enum DynamicLocationType
    {
        UR,
        WC,
        URETAIL
    }
}
