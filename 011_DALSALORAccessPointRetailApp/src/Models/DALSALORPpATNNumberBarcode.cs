using System;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Interface;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class DALSALORPpATNNumberBarcode : DALSALORBarcode
    {
        public DALSALORPpATNNumberBarcode(string barcode, ScanModule scanModule, BarcodeType barcodeType)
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

            // Case-sensitive, so a lowercase 'z' is rejected. The range test includes the 'Z' but
            // drops the check character, while the checksum drops the 'Z' and keeps the check
            // character.
            if (mBarcode[0] == 'Z' && char.IsLetter(mBarcode[1]))
            {
                if (string.Compare(mBarcode[1].ToString(), "I") != 0
                    && string.Compare(mBarcode[1].ToString(), "O") != 0
                    && IsRangeValidated(mBarcode.Substring(0,mBarcode.Length-1))
                    && CheckDigitsOk(mBarcode.Substring(1)))
                {
                    mType = BarcodeType.PpATNNumber;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The configured value is a comma-separated list of start-end pairs and is read on every
        /// call; the first matching pair returns true, and an entry without '-' throws
        /// IndexOutOfRangeException.
        /// </summary>
        private bool IsRangeValidated(string valueToCheck)
        {
            IAppConfig appConfig = App.Container.Resolve<IAppConfig>();

            string ppAtnRngs = appConfig.GetProperty("PpATNTrackingNumberRanges");
            string[] ppAtnRngArray = ppAtnRngs.Split(',');

            foreach (string ppAtnRange in ppAtnRngArray)
            {
                string ppAtnRngStart = ppAtnRange.Split('-')[0];
                string ppAtnRngEnd = ppAtnRange.Split('-')[1];

                if (IsRangeValidated(ppAtnRngStart, ppAtnRngEnd, valueToCheck))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
