namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;

    /// <summary>
    /// A package on the customer pickup screens: the inventory data of the package plus what the
    /// counter collects for it (signature, refusal, EPRA PIN, ID and age checks, payments, swap).
    /// </summary>
    public class CPPackageData
    {
        public int InventoryId { get; set; }

        public string TrackNo { get; set; }

        public string ConsigneeName { get; set; }

        public string ClaimantName { get; set; }

        public string PackageStatus { get; set; }

        public string AdultSignatureIndicator { get; set; }

        public string AdditionalInstructions { get; set; }

        public string ScanTypeCode { get; set; }

        public DateTime ScanDate { get; set; }

        public string ShelfLocation { get; set; }

        public string RefusalReasonCode { get; set; }

        public string RefusalReasonDesc { get; set; }

        public bool IsPackageRefused { get; set; }

        public string Signature { get; set; }

        public byte[] PrivateKey { get; set; }

        public bool IsDaoPackage { get; set; }

        public bool IsEPRAPackage { get; set; }

        public string EPRAPin { get; set; }

        public int EPRAPinRejectionCount { get; set; }

        public bool IsSwapPackage { get; set; }

        /// <summary>
        /// The package handed over in exchange for a swap package.
        /// </summary>
        public ScanDetails SwappedPackage { get; set; }

        public bool IsVATRequiredPackage { get; set; }

        public bool IsIdVerified { get; set; }

        public bool IsAgeVerified { get; set; }

        public bool IsSubmitted { get; set; }

        public List<PackagePaymentDueInfo> PaymentsDue { get; set; }

        public List<PackagePaymentReceivedInfo> PaymentsReceived { get; set; }

        public CustomerInfo CustomerDtls { get; set; }

        public Carrier Carrier { get; set; }

        public List<Carrier> DetectedCarriers { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string AddressLine3 { get; set; }

        public string ClaimentCity { get; set; }

        public string StateProvinceCode { get; set; }

        public string PrimaryPostalCode { get; set; }
    }
}
