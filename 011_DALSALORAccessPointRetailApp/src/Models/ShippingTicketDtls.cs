/*
 * Holds shipping ticket data on top of ScanDetails: package count, amount required and amount
 * received (each with its own currency), invoice number, tax alerts and pre-label package details.
 */
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class ShippingTicketDtls : ScanDetails
    {

        public int PackageCount { get; set; }

        public decimal PaymentRequired { get; set; }

        public string PaymentRequiredCurrency { get; set; }

        public decimal PaymentReceivedAmt { get; set; }

        public string PaymentReceivedCurrency { get; set; }

        public string InvoiceNumber { get; set; }

        public List<ShippingTicketTaxAlert> TaxAlerts { get; set; }

        public List<PackageInfoDtls> PreLabelPackages { get; set; }
    }

    /// <summary>
    /// One tax alert, given as a code and a message.
    /// </summary>
    public class ShippingTicketTaxAlert
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
