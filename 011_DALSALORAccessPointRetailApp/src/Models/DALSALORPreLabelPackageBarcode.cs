/*
 * Recognises a pre-label package barcode. It must start with 'Z' and contain only letters or
 * digits, and its body (all but the last character) must fall in one of the
 * PreLabelPackageIdRanges from application configuration. It must also end in a valid check digit
 * computed over everything after the 'Z'. On success, EvaluatesOk sets mType to PreLabelPackageId.
 */
using System;
using System.Linq;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class DALSALORPreLabelPackageBarcode : DALSALORBarcode
    {
        public DALSALORPreLabelPackageBarcode(string barcode, ScanModule scanModule, BarcodeType barcodeType)
            : base(barcode, scanModule, barcodeType)
        {

        }

        public override bool EvaluatesOk()
        {
            char[] listOfChar = mBarcode.ToCharArray();


            if (mBarcode.Length <= 1)
                return false;

            if (mBarcode.Contains("."))
                return false;

            if (listOfChar.Any(c => !char.IsLetterOrDigit(c))
                || listOfChar.Any(c => char.IsWhiteSpace(c)))
                return false;

            // Unlike the PpATN check, the second character can be any letter or digit, so the
            // configured ranges alone limit what follows the 'Z'.
            if (mBarcode[0] == 'Z' && IsRangeValidated(mBarcode.Substring(0,mBarcode.Length-1)) && CheckDigitsOk(mBarcode.Substring(1)))
            {
                mType = BarcodeType.PreLabelPackageId;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the ranges on each call; every comma-separated entry must be a start-end pair, or
        /// the [1] index throws.
        /// </summary>
        private bool IsRangeValidated(string valueToCheck)
        {
            IAppConfig appConfig = App.Container.Resolve<IAppConfig>();

            string preLabelRanges = appConfig.GetProperty("PreLabelPackageIdRanges");
            string[] prelabelRangeArray = preLabelRanges.Split(',');

            foreach (string preLabelRange in prelabelRangeArray)
            {
                string preLabelRngStart = preLabelRange.Split('-')[0];
                string preLabelRngEnd = preLabelRange.Split('-')[1];

                if (IsRangeValidated(preLabelRngStart, preLabelRngEnd, valueToCheck))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
