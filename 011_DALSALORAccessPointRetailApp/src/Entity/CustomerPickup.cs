/*
 * Records one customer pickup scan: tracking number, inventory ID, scan and refusal codes, scan
 * time, claimant, key and signature data, carrier and account.
 */
using System;
using SQLite;

namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class CustomerPickup : BaseModel
    {
        public string TrackNo { get; set; }

        public int InventoryId { get; set; }

        public string ScanTypeCode { get; set; }

        public string RefusalReasonCode { get; set; }

        public DateTime ScanDate { get; set; }

        public string ClaimantName { get; set; }

        public byte[] PrivateKey { get; set; }

        public string Signature { get; set; }

        public int CarrierType { get; set; }

        public string AccountNumber { get; set; }

        public string AccountCountry { get; set; }

        /// <summary>
        /// SQLite's [Ignore] keeps AdultSignatureIndicator out of the mapped table, so its value is
        /// lost when a row is stored and read back, unlike AdultSignature below.
        /// </summary>
        [Ignore]
        public string AdultSignatureIndicator { get; set; }

        public string AdultSignature { get; set; }
    }
}
