namespace DALSALOR.TelleTra.PCL.Resources.Enumerations
{
    /// <summary>
    /// Ship Redesign Release - Types of Delivery Alerts.
    /// </summary>
    public enum DeliveryAlertTypeEnum
    {
        /// <summary>
        /// The values run 0 to 6 in declaration order. Delivered is 5.
        /// </summary>
        ReadyForShipment,
        DayBeforeDelivery,
        DayOfDelivery,
        DeliveryDateChange,
        PreArrival,
        Delivered,
        ReadyForPickup
    }
}
