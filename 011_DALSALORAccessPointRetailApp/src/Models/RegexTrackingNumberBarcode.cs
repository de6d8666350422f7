/*
 * Validates a barcode as a tracking number against a regular expression and a required length,
 * both fixed at construction. EvaluatesOk compares them with the upper-cased code held by
 * BarcodeBase, logs pattern mismatches and relabels matching barcodes.
 */
using System;
using System.Text.RegularExpressions;

using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Utils;

using Microsoft.Practices.Unity;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class RegexTrackingNumberBarcode : BarcodeBase
    {
        private string _regexPattern;
        private int _trackingNumberLength;

        /// <summary>
        /// FullScannedContent is not passed to the base constructor, so it stays null unless it is
        /// set later.
        /// </summary>
        public RegexTrackingNumberBarcode(String barcode, ScanModule scanModule, BarcodeType barcodeType, string regexPattern, int trackingNumberLength) : base(barcode, scanModule, barcodeType)
        {
            _regexPattern = regexPattern;
            _trackingNumberLength = trackingNumberLength;
        }

        public override bool EvaluatesOk()
        {
            bool isValidBarcode = false;
            // An empty pattern or any length mismatch returns false with no match attempt and no
            // log; for example, if 18 characters are required, a 17-character code fails here.
            if (!string.IsNullOrEmpty(_regexPattern) && (mBarcode.Length == _trackingNumberLength))
            {

                if (App.Container.Resolve<IFileManager>().IsRegexMatching(mBarcode, _regexPattern))
                {
                    isValidBarcode = true;
                    // On a match, the type becomes TrackingNumber whatever type was passed in.
                    mType = BarcodeType.TrackingNumber;

                }
                else
                {
                    // A mismatch is logged only at Trace level and the method returns false.
                    var logMessage = $"Regex pattern mismatch -{_regexPattern} detected for barcode-{mBarcode}.";
                    App.Container.Resolve<ILogger>().Log(LogLevel.Trace,
                        "Invalid Regex pattern.", logMessage);


                }
            }

            return isValidBarcode;
        }
    }
}
