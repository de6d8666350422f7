/*
 * Pairs an alert type name with a remaining-days count, both set by the constructor and writable
 * afterward.
 */
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    public class LatLongAlertData
    {
        public string AlertType { get; set; }
        public int RemainingDays { get; set; }
        public LatLongAlertData(string alertType, int remainingDays)
        {
            AlertType = alertType;
            RemainingDays = remainingDays;
        }
    }
}
