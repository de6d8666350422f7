using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DALSALOR.WIFI.Communication;
using Xamarin.Essentials;

namespace DALSALOR.WIFI.Connection
{
    /// <summary>
    /// The socket to one unit in direct (Single Connect) mode. The unit's address is the one the
    /// user typed, kept as connect_ip, in the form host:port.
    /// </summary>
    public static class DirectConnection
    {
        public static Socket socket;

        /// <summary>
        /// Opens a new socket to the unit (closing any earlier one) and reports whether it is
        /// connected.
        /// </summary>
        public static bool TestConnect()
        {
            try
            {
                socket?.Close();
                IPEndPoint endPoint = UnitEndPoint(Preferences.Get("connect_ip", null));
                if (endPoint == null)
                {
                    Console.WriteLine(string.Format("{0} DirectConnection TestConnect no host:port in connect_ip", DateTime.Now));
                    return false;
                }
                socket = TimeOutSocket.Connect(endPoint, GlobalConstant.SocketTimeout);
                return socket.Connected;
            }
            catch (Exception error)
            {
                Console.WriteLine(string.Format("{0} DirectConnection TestConnect error={1}", DateTime.Now, error.Message));
                return false;
            }
        }

        /// <summary>
        /// Sends sendByte and reads the reply, up to length bytes or through the first carriage
        /// return. Returns null when there is no connection, nothing comes back in time, or the
        /// unit closes the connection.
        /// </summary>
        public static byte[] SendAndReceive(byte[] sendByte, int length)
        {
            try
            {
                if (socket == null || !socket.Connected)
                    return null;

                socket.Send(sendByte);
                byte[] buffer = new byte[length];
                int received = 0;
                while (received < length)
                {
                    int count = socket.Receive(buffer, received, length - received, SocketFlags.None);
                    if (count == 0)
                        break;
                    received += count;
                    if (buffer[received - 1] == 13)
                        break;
                }
                if (received == 0)
                    return null;
                return buffer.Take(received).ToArray();
            }
            catch (Exception error)
            {
                Console.WriteLine(string.Format("{0} DirectConnection SendAndReceive error={1}", DateTime.Now, error.Message));
                return null;
            }
        }

        static IPEndPoint UnitEndPoint(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                return null;
            int colon = address.LastIndexOf(':');
            if (colon <= 0 || !int.TryParse(address.Substring(colon + 1), out int port))
                return null;
            IPAddress ip = Dns.GetHostAddresses(address.Substring(0, colon).Trim())
                .FirstOrDefault(item => item.AddressFamily == AddressFamily.InterNetwork);
            return ip == null ? null : new IPEndPoint(ip, port);
        }
    }
}
