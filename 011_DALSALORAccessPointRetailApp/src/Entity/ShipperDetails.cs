namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    using DALSALOR.AccessPoint.RetailApp.Utils;

    /// <summary>
    /// A shipper for labelless returns: its account and who pays.
    /// </summary>
    public class ShipperDetails
    {
        public int Id { get; set; }

        public AccountInformation AccountInformation { get; set; }

        public EPayer Payer { get; set; }
    }
}
