/*
 * Bundles a carton ID, drop-off time text, an integer private access point ID, label format text
 * and a pickup indicator on top of BaseModel.
 */
namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class CloseBagRePrintData : BaseModel
    {
        public string CartonID { get; set; }
        public string DroppedOffTime { get; set; }
        public int PrivateAccessPointID { get; set; }
        public string CartonLabelFormat { get; set; }       
        public string PickupIndicator { get; set; }       
        
    }
   
}
