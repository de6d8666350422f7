/*
 * Holds four string fields: low and high barcode values, a COD type and a change ID.
 */
using System.Xml.Serialization;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class PTNCODDetails
    {
        public string Barcode_low { get; set; }
        public string Barcode_high { get; set; }
        public string Codtype { get; set; }
        public string Changeid { get; set; }
    }
}
