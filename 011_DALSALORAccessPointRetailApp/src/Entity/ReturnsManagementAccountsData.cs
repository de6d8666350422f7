namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    /// <summary>
    /// A returns manager account or a consolidation bag account from the returns shipper list.
    /// </summary>
    public class ReturnsManagementAccountsData : BaseModel
    {
        public string Country { get; set; }

        public string ReturnCenterID { get; set; }

        public string ReturnsManagerAccountNo { get; set; }

        public string PostalCode { get; set; }

        public string AccountPhoneNo { get; set; }

        public string consolidationBagAccountNo { get; set; }

        public string MailingPlan { get; set; }
    }
}
