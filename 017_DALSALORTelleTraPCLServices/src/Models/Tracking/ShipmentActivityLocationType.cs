/*
 * Wraps the place where a shipment activity happened as one AddressType1 value.
 * ShipmentActivityType.ActivityLocation holds it, and it stays null until set.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Models.Common;
    
    
    public class ShipmentActivityLocationType
    {
        
        private AddressType1 addressField;
        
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
