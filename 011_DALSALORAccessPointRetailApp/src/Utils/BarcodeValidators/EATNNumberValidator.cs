/*
 * Checks that a scanned barcode has a code. For the PackageDropOff, ConsolidatedRecords and
 * VoidRMA scan modules, it must also pass the UPSEATNNumberBarcode check. The outcome is returned
 * as a BarcodeValidationResp with a localized error message.
 */
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Models;
using Microsoft.Practices.Unity;


namespace DALSALOR.AccessPoint.RetailApp.Utils.BarcodeValidators
{
    public class EATNNumberValidator
    {
        /// <summary>
        /// Non-empty barcodes from any other scan module are accepted without a format check.
        /// DetectedCarriers is always an empty list here.
        /// </summary>
        public BarcodeValidationResp Validate(BarcodeBase barcode, List<ScanDetails> scanList)
        {
            List<Carrier> validatedCarrierList = new List<Carrier>();
            bool validBarcodeFlag = true;
            
            string localizationKey = string.Empty;

            BarcodeErrorType errorType = BarcodeErrorType.InvalidBarcode;
            // A null barcode or empty code fails first, so the format check below never runs on
            // missing input.
            if (barcode == null || string.IsNullOrEmpty(barcode.Code))
            {
                localizationKey = "VALIDATION_MSG_PLEASE_ENTER_VALID_TRACKING_NUMBER";
                errorType = BarcodeErrorType.InvalidBarcode;
                validBarcodeFlag = false;
            }
            else if (barcode.ScanModule == ScanModule.PackageDropOff
                || barcode.ScanModule == ScanModule.ConsolidatedRecords
                || barcode.ScanModule == ScanModule.VoidRMA)
            {
                var UPSEATNNumber = new UPSEATNNumberBarcode(barcode.Code, barcode.ScanModule, barcode.Type);
                if (!UPSEATNNumber.EvaluatesOk())
                {
                    localizationKey = "VALIDATION_MSG_PLEASE_ENTER_VALID_DALSALOR_TRACKING_NUMBER";
                    errorType = BarcodeErrorType.InvalidBarcode;
                    validBarcodeFlag = false;
                }
            }

            var response = new BarcodeValidationResp();
            response.IsValidBarcode = validBarcodeFlag;
            // The message is looked up on every path, including valid results, using whichever key
            // was set above.
            response.LocalizedErrorMessage = App.Container.Resolve<IFileManager>().GetLocalizedMessage(localizationKey);
            response.BarcodeErrorType = errorType;
            response.DetectedCarriers = validatedCarrierList;
            return response;
        }
    }
}
