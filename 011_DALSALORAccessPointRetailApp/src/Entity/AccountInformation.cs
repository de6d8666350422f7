/*
 * Carries an account's number, name, postal code and country as strings plus a click-and-collect
 * flag, with no behaviour of its own.
 */
using DALSALOR.AccessPoint.RetailApp.Models;

namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class AccountInformation
    {
        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public string AccountPostal { get; set; }

        public string AccountCountry { get; set; }

        public bool IsClickAndCollect { get; set; }
    }
    
}
