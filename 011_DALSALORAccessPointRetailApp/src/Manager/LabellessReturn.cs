/*
 * Entity model for a labelless return: a shipper id, a payment amount with its currency, an
 * invoice number and a tracking number.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Models;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class LabellessReturn : BaseModel
    {
        public int ShipperID { get; set; }
        /// <summary>
        /// Starts at 0, so a return that never sets a payment reports no payment due.
        /// </summary>
        public double PaymentRequired { get; set; } = 0;
        public string PaymentRequiredCurrency { get; set; }
        public string InvoiceNumber { get; set; }
        public string TrackingNumber { get; set; }
    }
}
