namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Utils;
    using SQLite;

    /// <summary>
    /// A carrier account the access point handles, with the tracking number patterns that identify
    /// its packages.
    /// </summary>
    public class Carrier : BaseModel
    {
        public CarrierType CarrierType { get; set; }

        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public string AccountCountry { get; set; }

        public string AccountPostal { get; set; }

        public int AccountIDType { get; set; }

        public bool IsDropOffSupported { get; set; }

        public bool IsOTCStatusEnabled { get; set; }

        /// <summary>
        /// Kept in the CarrierTrackingNoPattern table; not a column.
        /// </summary>
        [Ignore]
        public List<CarrierTrackingNoPattern> TrackingNoPatterns { get; set; }
    }
}
