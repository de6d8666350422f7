using System;

namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// These are sequential, not bit values. SimulatorInTest is 3, which is ProductTest | Staging,
    /// so HasFlag(ProductTest) is true for it. Production is 0, so HasFlag(Production) is always
    /// true.
    /// </summary>
    [Flags]
    public enum AppStartMode
    {
        Production = 0,
        ProductTest = 1,
        Staging = 2,
        SimulatorInTest = 3,
        VAPreProd = 4,
        // Spellings the callers use: new members first, then aliases of the member they mean.
        Autopilot,
        DALSALORProd,
        Normal,
        Offshore,
        Pickup,
        PreProd,
        PreProduction,
        ProductionLive,
        ProductionPilot,
        Returns,
        Telesales,
        WhatsMyTrack,
        Prod = Production,
        StagingInUAT = Staging
    }
}
