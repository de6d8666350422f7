namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    /// <summary>
    /// Delivery confirmation required by a package (training data).
    /// </summary>
    public enum DeliveryConfirmation
    {
        ConfirmationRequired = 1
    }
}
