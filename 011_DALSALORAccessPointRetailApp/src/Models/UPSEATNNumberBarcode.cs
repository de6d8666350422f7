/*
 * Recognises eATN barcodes that start with 'E', in two lengths. An 11-character value needs its
 * body (all but the last character) inside one of the eATNTrackingNumberRanges. A 14-character
 * value needs its body inside one of the eATNTrackingNumberRangesExpansion and only digits after
 * the 'E'. Both also need a valid check digit over the characters after the 'E'; success sets
 * mType to eATNNumber, and every other length fails.
 */
using System;
using System.Linq;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    internal class UPSEATNNumberBarcode : DALSALORBarcode
    {
        public UPSEATNNumberBarcode(string barcode, ScanModule scanModule, BarcodeType barcodeType)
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


            if (mBarcode.Length == 11)
            {
                if (mBarcode[0] == 'E' && IsRangeValidated(mBarcode.Substring(0,mBarcode.Length-1)) && CheckDigitsOk(mBarcode.Substring(1)))
                {
                    mType = BarcodeType.eATNNumber;
                    return true;
                }
            }

            else if(mBarcode.Length == 14)
            {
                if (mBarcode[0] == 'E')
                {
                    // The expansion test also requires the body after the 'E' to be all digits, a
                    // rule the 11-character path does not apply.
                    if (IsRangeValidatedForeATnExpansion(mBarcode.Substring(0,mBarcode.Length-1))
                        && CheckDigitsOk(mBarcode.Substring(1)))
                    {
                        mType = BarcodeType.eATNNumber;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Each comma-separated configured entry must be a start-end pair; the first range that
        /// contains the value returns true.
        /// </summary>
        private bool IsRangeValidated(string valueToCheck)
        {
            IAppConfig appConfig = App.Container.Resolve<IAppConfig>();

            string eATNPTNRanges = appConfig.GetProperty("eATNTrackingNumberRanges");
            string[] eATNRngeArray = eATNPTNRanges.Split(',');

            foreach (string eATNRange in eATNRngeArray)
            {
                string eATNRngeStart = eATNRange.Split('-')[0];
                string eATNRngeEnd = eATNRange.Split('-')[1];

                if (IsRangeValidated(eATNRngeStart, eATNRngeEnd, valueToCheck))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same loop as IsRangeValidated above, but over the expansion ranges and using the
        /// digits-only variant of the range test.
        /// </summary>
        private bool IsRangeValidatedForeATnExpansion(string valueToCheck)
        {
            IAppConfig appConfig = App.Container.Resolve<IAppConfig>();

            string eATNPTNRangesExpansion = appConfig.GetProperty("eATNTrackingNumberRangesExpansion");
            string[] eATNRngeArrayExpansion = eATNPTNRangesExpansion.Split(',');

            foreach (string eATNRange in eATNRngeArrayExpansion)
            {
                string eATNRngeStart = eATNRange.Split('-')[0];
                string eATNRngeEnd = eATNRange.Split('-')[1];

                if (IsRangeValidatedForExpansion(eATNRngeStart, eATNRngeEnd, valueToCheck))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
