// Stand-in for LinkOS.Plugin (Zebra Link-OS plugin): discovery, TCP connection and printer status for a label
// printer on this machine. Network discovery probes the raw print port (9100) on loopback, the address a printer
// stand-in listens on; Bluetooth and USB discovery find nothing here.
namespace LinkOS.Plugin
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net.Sockets;
    using System.Text;
    using LinkOS.Plugin.Abstractions;

    public partial class DiscoveryHandlerFactory : IDiscoveryHandlerFactory
    {
        public static IDiscoveryHandlerFactory Current { get; } = new DiscoveryHandlerFactory();

        public IDiscoveryEventHandler GetInstance()
        {
            return new DiscoveryEventHandler();
        }
    }

    public partial class DiscoveryEventHandler : IDiscoveryEventHandler
    {
        public event FoundPrinterHandler OnFoundPrinter;
        public event DiscoveryFinishedHandler OnDiscoveryFinished;
        public event DiscoveryErrorHandler OnDiscoveryError;

        public void FoundPrinter(IDiscoveredPrinter discoveredPrinter) => OnFoundPrinter?.Invoke(this, discoveredPrinter);
        public void DiscoveryFinished() => OnDiscoveryFinished?.Invoke(this);
        public void DiscoveryError(string message) => OnDiscoveryError?.Invoke(this, message);
    }

    public partial class NetworkDiscoverer : INetworkDiscoverer
    {
        /// <summary>
        /// The raw print port a Link-OS printer listens on.
        /// </summary>
        public const int RawPort = 9100;

        public static INetworkDiscoverer Current { get; } = new NetworkDiscoverer();

        /// <summary>
        /// Reports the printer on this machine's raw port when it accepts a connection within the wait, then
        /// finishes.
        /// </summary>
        public void LocalBroadcast(IDiscoveryEventHandler discoveryHandler, int waitForResponsesTimeout)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    if (client.ConnectAsync("127.0.0.1", RawPort).Wait(waitForResponsesTimeout) && client.Connected)
                    {
                        discoveryHandler.FoundPrinter(new DiscoveredPrinterNetwork("127.0.0.1", RawPort));
                    }
                }
            }
            catch (AggregateException)
            {
                // Nothing listens there: no printer found.
            }
            catch (SocketException)
            {
            }
            discoveryHandler.DiscoveryFinished();
        }
    }

    /// <summary>
    /// Bluetooth discovery: no radio on this machine, so it finishes with no printer.
    /// </summary>
    public partial class BluetoothDiscoverer : IPrinterDiscoverer
    {
        public static IPrinterDiscoverer Current { get; } = new BluetoothDiscoverer();

        public void FindPrinters(object context, IDiscoveryEventHandler discoveryHandler)
        {
            discoveryHandler.DiscoveryFinished();
        }
    }

    /// <summary>
    /// USB discovery: no USB printer port on this machine, so it finishes with no printer.
    /// </summary>
    public partial class UsbDiscoverer : IPrinterDiscoverer
    {
        public static IPrinterDiscoverer Current { get; } = new UsbDiscoverer();

        public void FindPrinters(object context, IDiscoveryEventHandler discoveryHandler)
        {
            discoveryHandler.DiscoveryFinished();
        }
    }

    public partial class DiscoveredPrinterNetwork : IDiscoveredPrinter
    {
        private readonly int port;

        public DiscoveredPrinterNetwork(string address, int port)
        {
            Address = address;
            this.port = port;
        }

        public string Address { get; }

        public IConnection Connection => new TcpConnection(Address, port);

        public override string ToString() => Address + ":" + port;
    }

    /// <summary>
    /// A TCP connection to a printer's raw port.
    /// </summary>
    public partial class TcpConnection : IConnection
    {
        private readonly string address;
        private readonly int port;
        private TcpClient client;
        private NetworkStream stream;

        public TcpConnection(string address, int port)
        {
            this.address = address;
            this.port = port;
        }

        public bool IsConnected => client != null && client.Connected;

        public void Open()
        {
            if (IsConnected)
            {
                return;
            }
            client = new TcpClient();
            client.Connect(address, port);
            stream = client.GetStream();
        }

        public void Close()
        {
            stream?.Dispose();
            client?.Close();
            stream = null;
            client = null;
        }

        public void Write(byte[] data)
        {
            if (!IsConnected)
            {
                throw new IOException("The connection is not open.");
            }
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        public byte[] SendAndWaitForResponse(byte[] dataToSend, int maxTimeout, int timeToWait, string terminator)
        {
            Write(dataToSend);
            var response = new List<byte>();
            var buffer = new byte[1024];
            client.ReceiveTimeout = maxTimeout;
            try
            {
                int read = stream.Read(buffer, 0, buffer.Length);
                while (read > 0)
                {
                    for (int i = 0; i < read; i++)
                    {
                        response.Add(buffer[i]);
                    }
                    if (terminator != null && Encoding.UTF8.GetString(response.ToArray()).EndsWith(terminator, StringComparison.Ordinal))
                    {
                        break;
                    }
                    client.ReceiveTimeout = timeToWait;
                    read = stream.Read(buffer, 0, buffer.Length);
                }
            }
            catch (IOException)
            {
                // The wait ran out: what has arrived is the answer.
            }
            return response.ToArray();
        }
    }

    public partial class ZebraPrinterFactory : IZebraPrinterFactory
    {
        public static IZebraPrinterFactory Current { get; } = new ZebraPrinterFactory();

        public IZebraPrinter GetInstance(IConnection connection)
        {
            return new ZebraPrinter(connection);
        }
    }

    /// <summary>
    /// A printer reached through its connection: ready while the connection is open; labels are sent straight
    /// to the port, so none waits in a receive buffer.
    /// </summary>
    public partial class ZebraPrinter : IZebraPrinter
    {
        public ZebraPrinter(IConnection connection)
        {
            Connection = connection;
        }

        public IConnection Connection { get; }

        public IPrinterStatus CurrentStatus => new ZebraPrinterStatus(Connection.IsConnected);
    }

    public partial class ZebraPrinterStatus : IPrinterStatus
    {
        public ZebraPrinterStatus(bool connected)
        {
            IsReadyToPrint = connected;
            Status = connected ? PrinterStatus.Ready : PrinterStatus.Offline;
        }

        public PrinterStatus Status { get; }
        public bool IsReadyToPrint { get; }
        public int NumberOfFormatsInReceiveBuffer => 0;
    }
}
