/*
 * Represents one typed address on a shipment. Its Type holds a code and description pair, and
 * Shipment's look-up methods match Type.Code against the requested code; GetDeliveryAddress asks
 * for "02". CompanyName and AttentionName sit beside the AddressType1 postal address, and all four
 * start null.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    using System;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    
    
    public class ShipmentAddress
    {
        
        private CommonCodeDescriptionType typeField;
        
        private string companyNameField;
        
        private string attentionNameField;
        
        private AddressType1 addressField;
        
        /// <summary>
        /// If Type or Type.Code is null, Shipment's look-ups can never match this entry.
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
        
        /// <summary>
        /// GetDeliveryAddress reads only AddressLine, City, StateProvinceCode, PostalCode and
        /// CountryCode from this value.
        /// </summary>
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
