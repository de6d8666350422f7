/*
 * Holds one tax entry as a pair of strings: a tax type and its amount. The amount stays text, so
 * any numeric parsing, rounding or currency formatting is left to the code that reads it.
 */
using System.Xml.Serialization;

using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class TaxesType
    {
        private string taxTypeField;
        private string taxAmountField;

        public string TaxType
        {
            get
            {
                return this.taxTypeField;
            }
            set
            {
                this.taxTypeField = value;
            }
        }

        public string TaxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
            }
        }
    }
}
