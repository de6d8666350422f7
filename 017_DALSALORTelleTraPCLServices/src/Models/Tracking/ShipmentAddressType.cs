/*
 * Has the same four members as ShipmentAddress: a type code and description, company name,
 * attention name and an AddressType1 address. However, Shipment's list and its look-up methods are
 * typed to ShipmentAddress. Because the two are separate classes, an instance of one is not
 * accepted where the other is expected, and moving data between them means copying member by
 * member.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    using System;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    
    
    public class ShipmentAddressType
    {
        
        private CommonCodeDescriptionType typeField;
        
        private string companyNameField;
        
        private string attentionNameField;
        
        private AddressType1 addressField;
        
        /// <summary>
        /// Like ShipmentAddress.Type, this is a code and description pair; no look-up method in
        /// this code searches it.
        /// </summary>
        public CommonCodeDescriptionType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        public string CompanyName
        {
            get
            {
                return this.companyNameField;
            }
            set
            {
                this.companyNameField = value;
            }
        }
        
        public string AttentionName
        {
            get
            {
                return this.attentionNameField;
            }
            set
            {
                this.attentionNameField = value;
            }
        }
        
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
    }
}
