/*
 * Accepts a shipping ticket barcode only when it is exactly eight decimal digits and its last
 * digit is the check digit over the first seven; it then sets mType to ShippingTicketId.
 */
using System;
using System.Linq;
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class DALSALORShippingTicketBarcode : DALSALORBarcode
    {
        public DALSALORShippingTicketBarcode(string barcode, ScanModule scanModule,BarcodeType barcodeType)
            : base(barcode, scanModule, barcodeType)
        {

        }

        public override bool EvaluatesOk()
        {
            char[] listOfChar = mBarcode.ToCharArray();

            if (mBarcode.Contains("."))
                return false;

            if (listOfChar.Any(c => !char.IsNumber(c))
                || listOfChar.Any(c => char.IsWhiteSpace(c)))
                return false;

            int num;

            // The whole barcode goes to CheckDigitsOk, so all seven leading digits count. For
            // "12345670" the sum is 1+4+3+8+5+12+7 = 40, so the expected check digit is 0 and the
            // barcode is accepted.
            if (mBarcode.Length == 8 && int.TryParse(mBarcode,out num) && CheckDigitsOk(mBarcode))
            {
                this.mType = BarcodeType.ShippingTicketId;
                return true;
            }

            return false;
        }
    }
}
