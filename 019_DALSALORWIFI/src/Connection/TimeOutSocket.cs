using System;
using System.Net;
using System.Net.Sockets;

namespace DALSALOR.WIFI.Connection
{
    /// <summary>
    /// Opens a TCP socket to a unit, giving up after a time limit instead of the system's own
    /// connect timeout. The last socket opened is kept in socketClient so MainService can close it.
    /// </summary>
    public static class TimeOutSocket
    {
        public static Socket socketClient;

        /// <summary>
        /// Connects to remoteEndPoint within timeoutMSec milliseconds; the socket's reads and
        /// writes get the same limit. Throws TimeoutException when the unit does not answer in time.
        /// </summary>
        public static Socket Connect(IPEndPoint remoteEndPoint, int timeoutMSec)
        {
            socketClient = new Socket(remoteEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp)
            {
                ReceiveTimeout = timeoutMSec,
                SendTimeout = timeoutMSec
            };
            IAsyncResult result = socketClient.BeginConnect(remoteEndPoint, null, null);
            if (!result.AsyncWaitHandle.WaitOne(timeoutMSec, false))
            {
                socketClient.Close();
                throw new TimeoutException(string.Format("Connect {0} timeout", remoteEndPoint));
            }
            socketClient.EndConnect(result);
            return socketClient;
        }
    }
}
