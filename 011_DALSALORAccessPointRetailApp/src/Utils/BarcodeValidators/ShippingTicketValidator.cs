/*
 * Validates a shipping ticket scan and returns a BarcodeValidationResp. Its BarcodeType is
 * ShippingTicketID only on success. Checks run in a fixed order and the first failure wins: a null
 * or empty code, then any TrackingNumber entry already in scanList, then the access point's
 * shipping-ticket setting, and last the DALSALORShippingTicketBarcode format check. Unlike the
 * PpATN and pre-label validators, no scan module filter applies.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Utils.BarcodeValidators
{
    public class ShippingTicketValidator
    {
        public BarcodeValidationResp Validate(BarcodeBase barcode, List<Entity.ScanDetails> scanList)
        {
            var IsValidBarcode = true;
            var sErrorDescription = string.Empty;
            var errorType = BarcodeErrorType.InvalidBarcode;
            // Access point details are fetched before the null check, so this call runs even for
            // an empty barcode.
            var objAP = Utility.GetAccessPointDetails();

            if (barcode == null || string.IsNullOrEmpty(barcode.Code))
            {
                sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_SHIPPING_TICKET_ID";
                errorType = BarcodeErrorType.InvalidBarcode;
                IsValidBarcode = false;
            }
            else
            {
                // Shipping tickets cannot be mixed with tracking numbers: a single earlier
                // TrackingNumber scan in the list rejects the ticket as MultiPkgScan.
                if (scanList != null && scanList.Any(x => x.Barcode.Type.Equals(BarcodeType.TrackingNumber)))
                {
                    sErrorDescription = "MULTI_PKG_SCAN_NOT_ALLOWED_MSG";
                    errorType = BarcodeErrorType.MultiPkgScan;
                    IsValidBarcode = false;
                }
                else
                {
                    // When the access point details are null this test is skipped and the format
                    // check still runs; only a present record with IsShippingTicketProcessing
                    // false blocks the ticket.
                    if (objAP != null && !objAP.IsShippingTicketProcessing)
                    {
                        sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER";
                        errorType = BarcodeErrorType.InvalidBarcode;
                        IsValidBarcode = false;
                    }
                    else
                    {
                        var shippingTicketBarcode = new DALSALORShippingTicketBarcode(barcode.Code, barcode.ScanModule, barcode.Type);
                        if (!shippingTicketBarcode.EvaluatesOk())
                        {
                            sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_SHIPPING_TICKET_ID";
                            errorType = BarcodeErrorType.InvalidBarcode;
                            IsValidBarcode = false;
                        }
                    }
                }
            }

            // BarcodeType is ShippingTicketID for a valid code and Unknown on every failure path.
            var barcodeValidationResp = new BarcodeValidationResp
            {
                IsValidBarcode = IsValidBarcode,
                LocalizedErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage(sErrorDescription),
                BarcodeErrorType = errorType,
                BarcodeType = IsValidBarcode == true ? BarcodeType.ShippingTicketID : BarcodeType.Unknown
            };

            return barcodeValidationResp;
        }
    }
}
