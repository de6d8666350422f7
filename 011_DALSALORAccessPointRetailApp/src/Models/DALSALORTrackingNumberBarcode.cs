/*
 * Recognises tracking numbers of two lengths. An 11-character value must have a body outside every
 * configured eATN, pre-label and PpATN range, pass the PTN exclusion and digits-only rules, and
 * have a valid check digit over the characters after the first. An 18-character value must start
 * with "1Z" or "3Z" and have a valid check digit over the characters after that prefix; any other
 * length fails. On success, EvaluatesOk stores the low-cost flag and sets mType to TrackingNumber.
 */
using Microsoft.Practices.Unity;
using System;
using System.ComponentModel;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class DALSALORTrackingNumberBarcode : DALSALORBarcode
    {
        public DALSALORTrackingNumberBarcode(string barcode, ScanModule scanModule, BarcodeType barcodeType)
            : base(barcode, scanModule, barcodeType)
        {

        }

        public override bool EvaluatesOk()
        {
            bool IsBarcodeOk = false;

            char[] listOfChar = mBarcode.ToCharArray();

            // The first rule that fails decides the result, and a leading uppercase 'B' is
            // rejected outright.
            if (mBarcode.Length <= 1)
                IsBarcodeOk = false;

            else if (mBarcode.Contains(".") || mBarcode[0] == 'B')
                IsBarcodeOk = false;

            else if (listOfChar.Any(c => !char.IsLetterOrDigit(c))
                || listOfChar.Any(c => char.IsWhiteSpace(c)))
                IsBarcodeOk = false;

            else
            {
                switch (mBarcode.Length)
                {
                    case 11:

                        // The ATN test drops the check character, but ISPTNValidated receives all
                        // 11 characters, so its digits-only rule covers the check character too.
                        // The && chain stops at the first failure, which skips the later
                        // configuration reads and logging.
                        IsBarcodeOk = !IsATNBarcode(mBarcode.Substring(0, mBarcode.Length - 1))
                            && ISPTNValidated(mBarcode)
                            && CheckDigitsOk(mBarcode.Substring(1));

                        break;
                    case 18:

                        // The prefix comparison is case-sensitive; the checksum covers the 16
                        // characters after the prefix, and the last of them is the check
                        // character.
                        if (mBarcode.Substring(0, 2).Equals("1Z") || mBarcode.Substring(0, 2).Equals("3Z"))
                        {
                            IsBarcodeOk = CheckDigitsOk(mBarcode.Substring(2));
                        }

                        break;
                }
            }

            if (IsBarcodeOk)
            {
                _isLowCostServicePackage = IsLowCostServicePackage();
                mType = BarcodeType.TrackingNumber;
            }

            return IsBarcodeOk;
        }

        /// <summary>
        /// Set only by a successful EvaluatesOk; a failed evaluation keeps any earlier value, and
        /// before any evaluation the flag is false.
        /// </summary>
        bool _isLowCostServicePackage;

        public bool IsLowCostServiceTrackingNumber
        {
            get
            {
                return this._isLowCostServicePackage;
            }
        }



        public bool IsLowCostServicePackage()
        {
            return false;
        }


        /// <summary>
        /// Joins the three configured lists with commas before splitting, so an empty list produces
        /// an entry without '-' and the [1] index throws IndexOutOfRangeException. The first range
        /// that contains the value returns true.
        /// </summary>
        private bool IsATNBarcode(string valueToCheck)
        {
            IAppConfig appConfig = App.Container.Resolve<IAppConfig>();

            string ettnRanges = appConfig.GetProperty("eATNTrackingNumberRanges");
            string prelableRanges = appConfig.GetProperty("PreLabelPackageIdRanges");
            string ppATNRanges = appConfig.GetProperty("PpATNTrackingNumberRanges");

            string[] atnRangesArray = (ettnRanges + "," + prelableRanges + "," + ppATNRanges).Split(',');

            foreach (string atnRange in atnRangesArray)
            {
                string atnRangeStart = atnRange.Split('-')[0];
                string atnRangeEnd = atnRange.Split('-')[1];

                if (IsRangeValidated(atnRangeStart, atnRangeEnd, valueToCheck))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns false and logs an information message when the value falls inside the configured
        /// PTNExcludedRange, or when any character after the first is not a digit; blank input
        /// returns false without logging.
        /// </summary>
        private bool ISPTNValidated(string valueToCheck)
        {
            if (string.IsNullOrWhiteSpace(valueToCheck))
                return false;

            bool returnValue = true;

            IAppConfig appConfig = App.Container.Resolve<IAppConfig>();

            // Expected to be a single start-end pair rather than a list; only the text before the
            // first '-' and the text between the first and second '-' are used.
            string invalidPTNExclusionRange = appConfig.GetProperty("PTNExcludedRange");

            string invalidPTNExclusionRangeStart = invalidPTNExclusionRange.Split('-')[0];
            string invalidPTNExclusionRangeEnd = invalidPTNExclusionRange.Split('-')[1];


            if (IsRangeValidated(invalidPTNExclusionRangeStart, invalidPTNExclusionRangeEnd, valueToCheck))
            {
                returnValue = false;

                App.Container.Resolve<ILogger>().Log(LogLevel.Information, string.Format("PTN {0} is within invalid range", valueToCheck));
                
                return returnValue;
            }

            //PTN is always numeric except for the first alphabet character
            if (!System.Text.RegularExpressions.Regex.IsMatch(valueToCheck.Substring(1).Trim(), "^[0-9]*$"))
            {
                returnValue = false;

                App.Container.Resolve<ILogger>().Log(LogLevel.Information, string.Format("PTN {0} is invalid due to non numerical characters", valueToCheck));

                return returnValue;
            }

            return returnValue;
        }


        /// <summary>
        /// Public wrapper around the inclusive range test with bounds supplied by the caller; it
        /// throws on the same bad arguments and adds no check of its own.
        /// </summary>
        public bool IsCODPTNBarcode(string rangeStart, string rangeEnd, string valueToCheck)
        {
            if (IsRangeValidated(rangeStart, rangeEnd, valueToCheck))
            {
                return true;
            }

            return false;
        }

    }
}
