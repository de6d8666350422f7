/*
 * Holds a service level title, an indicator code and an integer COD value as plain properties.
 */
using System.Xml.Serialization;

namespace DALSALOR.AccessPoint.RetailApp.Models
{
    public class OneZCODDetails
    {
        public string Svc_Lvl_Ttl_Na { get; set; }
        public string Service_Level_Indicator_Code { get; set; }
        public int Bcl_COD_Ir { get; set; }
    }
}
