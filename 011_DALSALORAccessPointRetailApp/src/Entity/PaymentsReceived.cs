/*
 * Stores one received amount for a package by inventory ID and tracking number, with type, decimal
 * amount and currency.
 */
namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class PaymentsReceived : BaseModel
    {
        public int InventoryId { get; set; }

        public string TrackNo { get; set; }
   
        public string AmountsReceivedType { get; set; }

        public decimal AmountsReceived { get; set; }

        public string Currency { get; set; }
    }
}
