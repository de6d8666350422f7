namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Package status of a search result, as a two-digit code of the same series as PackageStatus
    /// (numbers, which the search formats with "D2").
    /// </summary>
    public static class CarrierPackageStatus
    {
        public const int Inbound = 1;
        public const int ReadyForCarrier = 2;
        public const int Accepted = 3;
        public const int Dispossessed = 6;
        public const int TradeInDropOff = 8;
        public const int Invalid = 9;
    }
}
