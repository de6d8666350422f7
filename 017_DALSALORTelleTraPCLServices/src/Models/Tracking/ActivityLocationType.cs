/*
 * Describes where a tracking activity happened: a postal address, a transport facility, a code
 * with its description, and the name of whoever signed for it. Every property is a plain
 * pass-through to its private field.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class ActivityLocationType
    {

        /// <summary>
        /// Typed as AddressType1, a separate type from the AddressType class in this namespace.
        /// </summary>
        private AddressType1 addressField;

        private TransportFacilityType transportFacilityField;

        private string codeField;

        private string descriptionField;

        private string signedForByNameField;

        public AddressType1 Address
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        public TransportFacilityType TransportFacility
        {
            get
            {
                return this.transportFacilityField;
            }
            set
            {
                this.transportFacilityField = value;
            }
        }

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        /// <summary>
        /// A plain string that stays null unless a value is assigned; it is not checked for empty
        /// text.
        /// </summary>
        public string SignedForByName
        {
            get
            {
                return this.signedForByNameField;
            }
            set
            {
                this.signedForByNameField = value;
            }
        }
    }
}
