namespace DALSALOR.TelleTra.PCL.Services.Definitions
{
    /// <summary>
    /// Manages the shipment card state between app launches
    /// The difference between this service and the PreferenceService is that this set of methods will deal
    /// with an array of JSON values instead of just a single setting.
    /// </summary>
    public interface ICardPreferenceService
    {
        ///<param name="trackingNumber">Test string representation of shipment's tracking number</param>
        bool IsShipmentHidden(string trackingNumber);

        ///<param name="trackingNumber">Test string representation of shipment's tracking number</param>        
        void SaveHiddenShipment(string trackingNumber);
    }
}
