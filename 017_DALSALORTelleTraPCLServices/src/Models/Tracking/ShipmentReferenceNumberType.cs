/*
 * Holds one reference number on a shipment as three strings: code, description and value, all null
 * until set. Shipment.ReferenceNumber holds a List of these and ShipmentType.ReferenceNumber an
 * array. Track30Request.ReferenceNumber uses a different type, ReferenceNumberType, so request and
 * response references are not interchangeable.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    
    
    public class ShipmentReferenceNumberType
    {
        
        private string codeField;
        
        private string descriptionField;
        
        private string valueField;
        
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
        /// Value holds the reference text itself. Nothing here checks it against Code.
        /// </summary>
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
