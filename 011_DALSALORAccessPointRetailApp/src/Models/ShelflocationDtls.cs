/*
 * Pairs a tracking number and its carrier with a shelf location and a sync flag.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Models {
    public class ShelflocationDtls {
        public string TrackingNumber { get; set; }
        public string ShelfLocation { get; set; }
        public bool SyncStatus { get; set; }
        public Carrier CarrierInfo { get; set; }
    }
}
