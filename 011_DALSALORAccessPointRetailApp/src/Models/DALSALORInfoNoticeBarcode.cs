/*
 * Accepts a scanned value as an info-notice barcode only when it has no dot, every character is
 * numeric, it is exactly 12 characters long, it parses as a long and it passes the inherited
 * CheckDigitsOk.
 */
using System;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models {
    public class DALSALORInfoNoticeBarcode : DALSALORBarcode {
        public DALSALORInfoNoticeBarcode(string barcode, ScanModule scanModule, BarcodeType barcodeType)
               : base(barcode, scanModule, barcodeType) {
        }

        public override bool EvaluatesOk() {
            char[] aBarcodeChars = mBarcode.ToCharArray();
            if (mBarcode.Contains(".")) {
                return false;
            } else if (aBarcodeChars.Any(c => !Char.IsNumber(c)) ||
                aBarcodeChars.Any(c => Char.IsWhiteSpace(c))) {
                return false;
            }
            
            long aBarcodeNumber = 0;
            if (mBarcode.Length == 12 && long.TryParse(mBarcode, out aBarcodeNumber) && CheckDigitsOk(mBarcode)) {
                // The type is reassigned only on success; every false return leaves mType as it
                // was.
                mType = BarcodeType.INFONoticeBarcode;
                return true;
            } 
            return false;            
        }
    }
}
