namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    using System;
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Models;

    /// <summary>
    /// One scanned code with what the scan found out about it: the code and its type, the scan type
    /// code sent to the service, the carrier and the package details known locally.
    /// </summary>
    public class ScanDetails
    {
        public BarcodeBase Barcode { get; set; }

        /// <summary>
        /// Scan type code, for example "XD" or "5D".
        /// </summary>
        public string ScanType { get; set; }

        public DateTime ScanTime { get; set; }

        public Carrier Carrier { get; set; }

        /// <summary>
        /// Carriers whose tracking number patterns matched the code.
        /// </summary>
        public List<Carrier> DetectedCarriers { get; set; }

        public string ShelfLocation { get; set; }

        public string ConsigneeName { get; set; }

        public string ShipperName { get; set; }

        public string AccountName { get; set; }

        public string AccountNo { get; set; }

        public string CustomerAddress { get; set; }

        public string PackageStatus { get; set; }

        public string PackageType { get; set; }

        public string SpecialInstruction { get; set; }

        /// <summary>
        /// The inventory scan types offered for the package.
        /// </summary>
        public List<MetaDataProvider> InventoryScanTypes { get; set; }

        public bool IsPackageUpdated { get; set; }

        public bool IsPaymentRequired { get; set; }

        public bool DoPrint { get; set; }

        /// <summary>
        /// The row a list screen shows the scan in.
        /// </summary>
        public int Tag { get; set; }

        /// <summary>
        /// For a consolidated return: the service's answer and label for the scanned package.
        /// </summary>
        public ConsolidationPrintData ConsolidatedData { get; set; }
    }
}
