/*
 * Compact address list entry holding an id, a nickname, a country and an additional info string.
 * All four are plain string wrappers with no notification or validation.
 */
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Utilities;
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Services.Models.AddressBook
{
    public class SimpleAddressListElement
    {
        public string AddressID
        {
            get
            {
                return this.addressIDField;
            }
            set
            {
                this.addressIDField = value;
            }
        }

        public string AddressNickname
        {
            get
            {
                return this.addressNicknameField;
            }

            set
            {
                this.addressNicknameField = value;
            }
        }

        public string Country
        {
            get
            {
                return this.countryField;
            }

            set
            {
                this.countryField = value;
            }
        }

        /// <summary>
        /// Additional info is one free-form string, and nothing here defines its layout.
        /// </summary>
        public string AdditionalInfo
        {
            get
            {
                return this.additionalInfoField;
            }

            set
            {
                this.additionalInfoField = value;
            }
        }

        #region Fields

        /// <summary>
        /// Every field starts null, so code that displays these values needs a null check. Unlike
        /// AddressListElement, this entry carries no physical address, tags or location strings.
        /// </summary>
        private string addressIDField;

        private string addressNicknameField;

        private string countryField;

        private string additionalInfoField;

        #endregion Fields
    }
}
