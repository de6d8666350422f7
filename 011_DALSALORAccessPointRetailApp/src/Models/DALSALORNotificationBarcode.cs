/*
 * Accepts a scanned value as a notification barcode only when it is exactly 14 letters or digits
 * with no dot or whitespace, it begins with 1J1U, and the remaining ten characters pass the
 * inherited CheckDigitsOk. Unlike the info-notice check, it never changes mType.
 */
using System;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models {
    public class DALSALORNotificationBarcode : DALSALORBarcode {
        public DALSALORNotificationBarcode(string barcode, ScanModule scanModule, BarcodeType barcodeType) : base(barcode, scanModule, barcodeType) {
        }

        public override bool EvaluatesOk() {
            bool aEvaluatesOk = false;
            char[] aBarcodeChars = mBarcode.ToCharArray();
            if (mBarcode.Length <= 1) {
                aEvaluatesOk = false;
            } else if (mBarcode.Contains(".")) {
                aEvaluatesOk = false;
            } else if (aBarcodeChars.Any(c => !Char.IsLetterOrDigit(c)) ||
                        aBarcodeChars.Any(c => Char.IsWhiteSpace(c))) {
                aEvaluatesOk = false;
            } else if (mBarcode.Length == 14) {
                if (mBarcode.StartsWith("1J1U")) {
                    // Only the part after the prefix is checked: for 1J1U plus ten characters,
                    // Substring(4) passes just those ten. A 14-character value without the prefix
                    // stays false.
                    aEvaluatesOk = CheckDigitsOk(mBarcode.Substring(4));
                } 
            } else {
                aEvaluatesOk = false;
            }
            return aEvaluatesOk;
        }
    }
}
