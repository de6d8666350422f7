/*
 * Has the same account fields as AccountInformation (number, name, postal code, country and
 * click-and-collect flag) plus a Payer string, but derives from BaseModel.
 */
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class Shipper : BaseModel
    {
       
        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public string AccountPostal { get; set; }

        public string AccountCountry { get; set; }

        public bool IsClickAndCollect { get; set; }
        public string Payer { get; set; }
        
    }
}
