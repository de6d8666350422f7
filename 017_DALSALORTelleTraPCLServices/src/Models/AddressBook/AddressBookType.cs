/*
 * Address book entry model holding identifiers, names, a physical address, a converted location,
 * phone, fax, email, a residential indicator and two tag lists. Only PhysicalAddress calls
 * OnPropertyChanged from ModelBase, and only when the new value differs. Every other property is a
 * plain field wrapper with no notification. AdditionalDetails carries a custom JSON converter and
 * an XML element name, while Tags has no serialisation attributes.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http.Headers;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class AddressBookType : ModelBase
    {
        public string AddressID
        {
            get { return this.addressIDField; }
            set { this.addressIDField = value; }
        }

        public string AddressNickname
        {
            get { return this.addressNicknameField; }
            set { this.addressNicknameField = value; }
        }

        /// <summary>
        /// Tags below has no converter, so only this list goes through
        /// JsonWebServiceResponseConvert.
        /// </summary>
        [JsonConverter(typeof(JsonWebServiceResponseConvert<TagType>))]
        [XmlElement("AdditionalDetails")]
        public List<TagType> AdditionalDetails
        {
            get { return this.additionalDetailsField; }
            set { this.additionalDetailsField = value; }
        }

        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public string ContactName
        {
            get { return this.contactNameField; }
            set { this.contactNameField = value; }
        }

        public AddressType PhysicalAddress
        {
            get { return this._physicalAddressField; }
            set
            {
                // Notifies only when != reports a change, so assigning the current value again
                // raises no event.
                if (value != _physicalAddressField)
                {
                    _physicalAddressField = value;
                    // The string has to match the property name, or listeners watching
                    // PhysicalAddress are not notified.
                    OnPropertyChanged("PhysicalAddress");
                }
            }
        }

        public LocationInfo ConvertedAddress
        {
            get { return this.convertedAddressField; }
            set { this.convertedAddressField = value; }
        }

        public PhoneType Phone
        {
            get { return this.phoneField; }
            set { this.phoneField = value; }
        }

        public List<TagType> Tags
        {
            get { return this.tagsField; }
            set { this.tagsField = value; }
        }

        public string FaxNumber
        {
            get { return this.faxNumberField; }
            set { this.faxNumberField = value; }
        }

        public string EmailAddress
        {
            get { return this.emailAddressField; }
            set { this.emailAddressField = value; }
        }

        /// <summary>
        /// The residential indicator is kept as a string rather than a bool, so it holds whatever
        /// the serialised data supplies.
        /// </summary>
        public string isResidentialIndicator
        {
            get { return this.isResidentialIndicatorField; }
            set { this.isResidentialIndicatorField = value; }
        }

        /// <summary>
        /// The constructor leaves every field null, including both tag lists, so callers need a
        /// null check before iterating them.
        /// </summary>
        public AddressBookType()
        {
        }

        #region Fields

        private string addressIDField;

        private string addressNicknameField;

        private string nameField;

        private string contactNameField;

        private AddressType _physicalAddressField;
         
        private LocationInfo convertedAddressField;

        private PhoneType phoneField;

        private string faxNumberField;

        private string emailAddressField;

        private string isResidentialIndicatorField;

        /// <summary>
        /// This list stays null until assigned, unlike DetailAddressLists, which starts with an
        /// empty list.
        /// </summary>
        private List<TagType> additionalDetailsField;

        private List<TagType> tagsField;

        #endregion Fields
    }
}
