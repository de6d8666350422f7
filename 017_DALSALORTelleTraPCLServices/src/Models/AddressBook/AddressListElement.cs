/*
 * Address list entry model holding identifiers and names, a physical address, separate city, state
 * or province and postal code strings, a default contact indicator, tags and a converted location.
 * It has no base type and no change notification, so every property is a simple field wrapper.
 * Compared with AddressBookType it lacks the phone, fax, email and residential fields and adds the
 * flat location strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;
using DALSALOR.TelleTra.PCL.Services.Models.Tracking;
using AddressType = DALSALOR.TelleTra.PCL.Services.Models.Common.AddressType;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class AddressListElement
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
        /// Only AdditionalDetails carries the custom JSON converter and the XML element name; Tags
        /// uses default handling.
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
            get { return this.physicalAddressField; }
            set { this.physicalAddressField = value; }
        }

        /// <summary>
        /// City, StateProvince and PostalCode are stored apart from PhysicalAddress, and nothing
        /// here keeps them in step with it.
        /// </summary>
        public string City
        {
            get { return this.cityfield; }
            set { this.cityfield = value; }
        }

        public string StateProvince
        {
            get { return this.stateProvinceField; }
            set { this.stateProvinceField = value; }
        }

        public string PostalCode
        {
            get { return this.postalCodefield; }
            set { this.postalCodefield = value; }
        }

        /// <summary>
        /// The default contact indicator is a string rather than a bool.
        /// </summary>
        public string DefaultContactIndicator
        {
            get { return this.defaultContactIndicatorField; }
            set { this.defaultContactIndicatorField = value; }
        }

        public List<TagType> Tags
        {
            get { return this.tagsField; }
            set { this.tagsField = value; }
        }

        public LocationInfo ConvertedAddress
        {
            get { return this.convertedAddressField; }
            set { this.convertedAddressField = value; }
        }

        #region Fields
        /// <summary>
        /// Every field starts null, so the list properties need null checks before use.
        /// </summary>
        private string addressIDField;

        private string addressNicknameField;

        private List<TagType> additionalDetailsField;

        private string nameField;

        private string contactNameField;

        private AddressType physicalAddressField;

        private LocationInfo convertedAddressField;

        private string cityfield;

        private string stateProvinceField;

        private string postalCodefield;

        private string defaultContactIndicatorField;

        private List<TagType> tagsField;
        #endregion Fields
    }
}
