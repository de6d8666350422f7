/*
 * Contract reporting network and Wi-Fi availability and APMC sync threshold status, and logging
 * connection state.
 */
namespace DALSALOR.AccessPoint.RetailApp.Interface
{
    using System;

    public interface INetworkHelper:IDisposable
    {
        bool IsNetworkAvailable();

        bool IsConnectedToWifi();

        bool IsAPMCThresholdLimitExceedsForSync();
        void LogConnectionStatus();
    }
}
