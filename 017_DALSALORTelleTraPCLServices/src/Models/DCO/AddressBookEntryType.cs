/*
 * Describes an address book entry: an address plus company, name, contact, phone and e-mail, each
 * a plain stored value. Its one behaviour, ToLocationInfo, hands the conversion to the address
 * object it holds.
 */
using System;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class AddressBookEntryType
    {
        private AddressType addressInformationField;

        private string companyNameField;

        private string NameField;

        private string contactNameField;

        private PhoneType phoneField;

        private string eMailAddressField;

        public AddressType AddressInformation
        {
            get { return addressInformationField; }
            set { addressInformationField = value; }
        }

        public string CompanyName
        {
            get { return companyNameField; }
            set { companyNameField = value; }
        }

        public string Name
        {
            get { return NameField; }
            set { NameField = value; }
        }

        public string ContactName
        {
            get { return contactNameField; }
            set { contactNameField = value; }
        }

        public PhoneType Phone
        {
            get { return phoneField; }
            set { phoneField = value; }
        }

        public string EMailAddress
        {
            get { return eMailAddressField; }
            set { eMailAddressField = value; }
        }

        /// <summary>
        /// Delegates entirely to AddressInformation; if that is null the call throws
        /// NullReferenceException, so the address must be set first.
        /// </summary>
        public LocationInfo ToLocationInfo()
        {
            return addressInformationField.ToLocationInfo();
            
        }
    }
}
