/*
 * Checks a scanned code against the DALSALOR pre-label package ID format and returns a
 * BarcodeValidationResp. A null barcode or an empty code fails at once. Otherwise the code is
 * wrapped in a DALSALORPreLabelPackageBarcode and judged by EvaluatesOk, but only when the scan
 * module is one of six listed values. The message key is localized through IFileManager from
 * App.Container.
 */
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Utils.BarcodeValidators
{
    public class PreLabelPackageIdValidator
    {
        public BarcodeValidationResp Validate(BarcodeBase barcode)
        {
            var IsValidBarcode = true;
            var sErrorDescription = string.Empty;
            // errorType stays InvalidBarcode even when the code passes, so IsValidBarcode is the
            // field that decides the outcome.
            var errorType = BarcodeErrorType.InvalidBarcode;
            if (barcode == null || string.IsNullOrEmpty(barcode.Code))
            {
                sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID";
                errorType = BarcodeErrorType.InvalidBarcode;
                IsValidBarcode = false;
            }
            else
            {
                // For a ScanModule outside this list the code is accepted unchecked, with an empty
                // error key.
                if (barcode.ScanModule == ScanModule.ShippingTicketDropOff ||
                    barcode.ScanModule == ScanModule.CancelDropOff ||
                    barcode.ScanModule == ScanModule.LabellessReturn || barcode.ScanModule == ScanModule.None ||
                    barcode.ScanModule == ScanModule.PackageDropOff ||
                    barcode.ScanModule == ScanModule.ConsolidationNonConsolidationReturns)
                {
                    var preLabelPackageIdBarcode = new DALSALORPreLabelPackageBarcode(barcode.Code, barcode.ScanModule, barcode.Type);
                    if (!preLabelPackageIdBarcode.EvaluatesOk())
                    {
                        sErrorDescription = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_PRE_LBL_PCKG_ID";
                        errorType = BarcodeErrorType.InvalidBarcode;
                        IsValidBarcode = false;
                    }
                }
            }

            // Unlike the tracking number and PpATN validators, this response sets no
            // DetectedCarriers.
            var barcodeValidationResp = new BarcodeValidationResp
            {
                IsValidBarcode = IsValidBarcode,
                LocalizedErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage(sErrorDescription),
                BarcodeErrorType = errorType
            };
            return barcodeValidationResp;
        }
    }
}
