namespace DALSALOR.AccessPoint.RetailApp.Models
{
    /// <summary>
    /// An amount due on a package before it may be handed over.
    /// </summary>
    public class PackagePaymentDueInfo
    {
        public int PackagePaymentDueInfoId { get; set; }

        public int InventoryId { get; set; }

        public string TrackNo { get; set; }

        public string AmountsDueType { get; set; }

        public decimal AmountsDue { get; set; }

        public string Currency { get; set; }
    }
}
