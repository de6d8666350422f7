/*
 * Contract for training mode: seeds a demo database per country code, refreshes its inventory, and
 * supplies predefined error tracking numbers.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;

    public interface IDemoManager : IDisposable
    {
        void SetupDemoDB(string countryCode);

        void InventoryDataUpdationInTrainingMode(bool isManualRefresh);
        System.Collections.Generic.Dictionary<string, string> GetCustomerDropOffPredefinedErrorTrackingNumbers();
    }
}
