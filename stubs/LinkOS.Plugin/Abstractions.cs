// Stand-in for LinkOS.Plugin.Abstractions (Zebra Link-OS plugin): the interfaces the access point code calls.
// Every type is partial so another part can add the members it calls in its own file.
namespace LinkOS.Plugin.Abstractions
{
    using System;

    public delegate void FoundPrinterHandler(object sender, IDiscoveredPrinter discoveredPrinter);
    public delegate void DiscoveryFinishedHandler(object sender);
    public delegate void DiscoveryErrorHandler(object sender, string message);

    /// <summary>
    /// Receives the results of one discovery run.
    /// </summary>
    public partial interface IDiscoveryEventHandler
    {
        event FoundPrinterHandler OnFoundPrinter;
        event DiscoveryFinishedHandler OnDiscoveryFinished;
        event DiscoveryErrorHandler OnDiscoveryError;

        void FoundPrinter(IDiscoveredPrinter discoveredPrinter);
        void DiscoveryFinished();
        void DiscoveryError(string message);
    }

    public partial interface IDiscoveryHandlerFactory
    {
        IDiscoveryEventHandler GetInstance();
    }

    /// <summary>
    /// A byte channel to a printer.
    /// </summary>
    public partial interface IConnection
    {
        bool IsConnected { get; }
        void Open();
        void Close();
        void Write(byte[] data);
        /// <summary>
        /// Writes the data, then reads what the printer answers: waits up to maxTimeout ms for the first byte,
        /// then stops when nothing more arrives within timeToWait ms (or the terminator, when given, is read).
        /// </summary>
        byte[] SendAndWaitForResponse(byte[] dataToSend, int maxTimeout, int timeToWait, string terminator);
    }

    public partial interface IDiscoveredPrinter
    {
        string Address { get; }
        IConnection Connection { get; }
    }

    public partial interface IDiscoveredPrinterUsb : IDiscoveredPrinter
    {
        bool HasPermissionToCommunicate { get; }
        void RequestPermission(object context);
    }

    public partial interface IPrinterStatus
    {
        PrinterStatus Status { get; }
        bool IsReadyToPrint { get; }
        int NumberOfFormatsInReceiveBuffer { get; }
    }

    public enum PrinterStatus
    {
        Ready,
        Offline
    }

    public partial interface IZebraPrinter
    {
        IPrinterStatus CurrentStatus { get; }
        IConnection Connection { get; }
    }

    public partial interface IZebraPrinterFactory
    {
        IZebraPrinter GetInstance(IConnection connection);
    }

    public partial interface INetworkDiscoverer
    {
        void LocalBroadcast(IDiscoveryEventHandler discoveryHandler, int waitForResponsesTimeout);
    }

    public partial interface IPrinterDiscoverer
    {
        void FindPrinters(object context, IDiscoveryEventHandler discoveryHandler);
    }

    /// <summary>
    /// A printer on a USB port. This machine has no USB printer port, so none is ever found.
    /// </summary>
    public partial class DiscoveredPrinterUsb
    {
    }
}
