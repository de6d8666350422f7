namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Only 1 and 4 are defined. Any other number received here matches no name.
    /// </summary>
    public enum OutboundCarrierType
    {
        DALSALOR = 1,

        NON_DALSALOR_OSP = 4
    }

    /// <summary>
    /// Outbound carrier type codes.
    /// </summary>
    public enum OutBoundCarrierType
    {
        DALSALOR = 1,
        OTC = 2
    }
}
