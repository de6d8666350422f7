/*
 * Ties a tracking number to a shelf location, with carrier type, account number and country, and a
 * sync flag that starts false.
 */
namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class ShelfLocation : BaseModel
    {
        public string TrackNo { get; set; }

        public string ShelfLoc { get; set; }

        public int CarrierType { get; set; }

        public string AccountNumber { get; set; }

        public string AccountCountry { get; set; }

        public bool SyncStatus { get; set; }
    }
}
