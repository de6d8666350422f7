/*
 * Entity model for a shipping ticket holding its number, payment amount, currency and invoice
 * number.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class ShippingTicket : BaseModel
    {
        public string ShippingTicketNo { get; set; }

        /// <summary>
        /// Defaults to 0 when no payment is set.
        /// </summary>
        public double PaymentRequired { get; set; } = 0;
        public string PaymentCurrency { get; set; }
        public string InvoiceNumber { get; set; }
    }
}
