/*
 * Checks a scanned code against the DALSALOR PpATN number format and reports the outcome as a
 * BarcodeValidationResp. Validate rejects a null barcode or an empty code first. Otherwise it
 * builds a DALSALORPpATNNumberBarcode and takes EvaluatesOk as the verdict, but only for a fixed
 * set of scan modules. The chosen message key is turned into display text through the IFileManager
 * resolved from App.Container.
 */
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Utils.BarcodeValidators
{
    public class PpATNNumberValidator
    {
        public BarcodeValidationResp Validate(BarcodeBase barcode, List<ScanDetails> scanList)
        {
            var detectedCarriers = new List<Carrier>();
            var IsValidBarcode = true;
            var sErrorDescription = string.Empty;
            // errorType starts as InvalidBarcode and is never cleared, so a passing code also
            // reports InvalidBarcode; callers must test IsValidBarcode before reading it.
            var errorType = BarcodeErrorType.InvalidBarcode;
            if (barcode == null || string.IsNullOrEmpty(barcode.Code))
            {
                sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_TRACKING_NUMBER";
                errorType = BarcodeErrorType.InvalidBarcode;
                IsValidBarcode = false;
            }
            else
            {
                // Only these six modules run the format check; any other ScanModule value leaves
                // IsValidBarcode true without evaluating the code.
                if (barcode.ScanModule == ScanModule.PackageDropOff ||
                        barcode.ScanModule == ScanModule.CancelDropOff ||
                        barcode.ScanModule == ScanModule.ShippingTicketDropOff ||
                        barcode.ScanModule == ScanModule.LabellessReturn || barcode.ScanModule == ScanModule.None ||
                        barcode.ScanModule == ScanModule.ConsolidationNonConsolidationReturns)
                {
                    var ppATNNumberBarcode = new DALSALORPpATNNumberBarcode(barcode.Code, barcode.ScanModule, barcode.Type);
                    if (!ppATNNumberBarcode.EvaluatesOk())
                    {
                        sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_TRACKING_NUMBER";
                        errorType = BarcodeErrorType.InvalidBarcode;
                        IsValidBarcode = false;
                    }
                }
            }

            // On success the key passed for lookup is still the empty string set at the start.
            return new BarcodeValidationResp
            {
                IsValidBarcode = IsValidBarcode,
                LocalizedErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage(sErrorDescription),
                BarcodeErrorType = errorType,
                DetectedCarriers = detectedCarriers
            };
        }
    }
}
