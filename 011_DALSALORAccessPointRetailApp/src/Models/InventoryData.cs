/*
 * Holds one inventory package as plain settable properties with no logic: tracking number,
 * consignee and shipper, status, shelf location, carrier, payments due, claimant address, dates
 * and several package flags.
 */
using System;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
   public class InventoryData
    {
        public int InventoryId { get; set; }
        public DateTime? LastCollectionDate { get; set; }
        public string TrackNo { get; set; }
        public string ConsigneeName { get; set; }
        public string PackageStatus { get; set; }
        public string AdultSignatureIndicator { get; set; }
        public bool SyncStatus { get; set; }
        public string AdditionalInstructions { get; set; }
        /// <summary>
        /// This is a nullable DateTime rather than a number, so it holds a timestamp or null.
        /// </summary>
        public DateTime? PackageUpdateId { get; set; }
        public bool IsDaoPackage { get; set; }
        public string ShipperName { get; set; }
        public string ShelfLocation { get; set; }
        public bool IsEPRAPackage { get; set; }
        public bool IsSwapPackage { get; set; }
        public Carrier Carrier { get; set; }
        /// <summary>
        /// Nothing initialises this list, so it stays null until a caller assigns one.
        /// </summary>
        public List<PackagePaymentDueInfo> PaymentsDue { get; set; }
        public string ClaimentAddressLine { get; set; }
        public string ClaimentCity { get; set; }
        /// <summary>
        /// Nullable, like the other dates here, so null means no date was recorded.
        /// </summary>
        public DateTime? PossessionScanDate { get; set; }
        public string PackageType { get; set; }
        public DateTime? ScheduledDeliveryDate { get; set; }
        public bool IsVATRequiredPackage { get; set; }
    }
}
