namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Models;
    using SQLite;

    /// <summary>
    /// A package known at the access point. PackageStatus holds the two-digit status code
    /// ("01" inbound, "02" ready for carrier pickup, "03" in inventory...); SyncStatus is false until
    /// the local change has been uploaded.
    /// </summary>
    public class Inventory : BaseModel
    {
        public string TrackNo { get; set; }

        public string PackageStatus { get; set; }

        public string PackageType { get; set; }

        public string ScanTypeCode { get; set; }

        public DateTime ScanDate { get; set; }

        public string ConsigneeName { get; set; }

        public string ShipperName { get; set; }

        public string ShelfLocation { get; set; }

        public string AdditionalInstructions { get; set; }

        public string AdultSignatureIndicator { get; set; }

        public bool SyncStatus { get; set; }

        public long LastSyncTime { get; set; }

        public string PackageUpdateID { get; set; }

        public DateTime? PossessionScanDate { get; set; }

        public DateTime? LastCollectionDate { get; set; }

        public DateTime? ScheduledDeliveryDate { get; set; }

        public bool IsDaoPackage { get; set; }

        public bool IsEPRAPackage { get; set; }

        public bool IsSwapPackage { get; set; }

        public bool IsVATRequiredPackage { get; set; }

        public string ClaimentAddressLines { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string AddressLine3 { get; set; }

        public string ClaimentCity { get; set; }

        public string StateProvinceCode { get; set; }

        public string PrimaryPostalCode { get; set; }

        public int CarrierType { get; set; }

        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public string AccountCountry { get; set; }

        public int AccountIdType { get; set; }

        /// <summary>
        /// Training mode only: the MyChoice data the demo packages carry.
        /// </summary>
        public string MyChoiceCountryCode_Demo { get; set; }

        public string MyChoiceEligibilityStatus_Demo { get; set; }

        /// <summary>
        /// Marked on the pickup search screen; not a column.
        /// </summary>
        [Ignore]
        public bool IsSelected { get; set; }

        /// <summary>
        /// Built from the carrier columns when read; not a column.
        /// </summary>
        [Ignore]
        public Carrier Carrier { get; set; }

        /// <summary>
        /// Kept in the PaymentsDue table; not a column.
        /// </summary>
        [Ignore]
        public List<PackagePaymentDueInfo> PaymentsDue { get; set; }
    }
}
