/*
 * Stores one amount due for a package, linked by inventory ID and tracking number, with its own
 * ID, type, decimal amount and currency.
 */
namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class PaymentsDue : BaseModel
    {
        public int PackagePaymentDueInfoId { get; set; }

        public int InventoryId { get; set; }

        public string TrackNo { get; set; }

        public string AmountsDueType { get; set; }

        public decimal AmountsDue { get; set; }

        public string Currency { get; set; }
    }

}
