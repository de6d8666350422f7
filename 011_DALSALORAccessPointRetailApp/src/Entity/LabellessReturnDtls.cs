/*
 * Extends ScanDetails with a shipper, required and received decimal amounts each paired with its
 * own currency, customer info, tracking and invoice numbers, a print flag, and label and
 * packing-slip images held as strings.
 */
using System;

namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class LabellessReturnDtls : ScanDetails
    {
        public ShipperDetails Shipper { get; set; }
        public Decimal PaymentReqdAmt { get; set; }
        public String PaymentReqdCurrency { get; set; }
        public Decimal PaymentRcvdAmt { get; set; }
        public String PaymentRcvdCurrency { get; set; }
        public Models.CustomerInfo CustomerDtls { get; set; }
        public String TrackingNumber { get; set; }
        public String InvoiceNumber { get; set; }
        public Boolean DoPrint { get; set; }
        public String LabelImage { get; set; }
        public String PackingSlipImage { get; set; }
    }
}
