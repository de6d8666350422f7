/*
 * Holds the destination address for a tracking request as a single AddressRequestType.
 * Track30Request.ShipTo carries it and is null until a caller sets it.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    using System.Xml.Serialization;
    
    
    public class ShipToRequestType
    {
        
        private AddressRequestType addressField;
        
        public AddressRequestType Address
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
