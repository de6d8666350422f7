// A label printer on a loopback port for the tests: answers the "device.languages" query with the languages
// it is set to and keeps every other byte it receives.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace AccessPoint.Tests
{
    /// <summary>
    /// Listens on loopback only. Port 0 lets the system choose a free port, which Port reads back
    /// from the listener.
    /// </summary>
    public sealed class FakeLabelPrinter : IDisposable
    {
        private readonly TcpListener listener;
        /// <summary>
        /// Written by the serving thread and read by tests, so both sides lock it.
        /// </summary>
        private readonly MemoryStream printed = new MemoryStream();

        public FakeLabelPrinter(string languages, int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            Languages = languages;
            listener.Start();
            // A background thread serves one client at a time, in order. Being a background
            // thread, it doesn't keep the process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Languages { get; set; }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>
        /// Returns a snapshot of every kept byte, decoded as UTF-8.
        /// </summary>
        public string Printed { get { lock (printed) return Encoding.UTF8.GetString(printed.ToArray()); } }

        private void Serve()
        {
            // Stopping the listener makes the blocked accept or read throw, and any of the
            // exceptions caught below just ends the thread.
            try
            {
                while (true)
                {
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var buffer = new byte[4096];
                        int read;
                        while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            // Each read is checked on its own, so a command split across two reads
                            // isn't recognized and its bytes are kept as printed output.
                            var text = Encoding.UTF8.GetString(buffer, 0, read);
                            if (text.Contains("getvar \"device.languages\""))
                            {
                                // Languages are answered in double quotes: "zpl,epl" is sent as
                                // "\"zpl,epl\"".
                                var answer = Encoding.UTF8.GetBytes("\"" + Languages + "\"");
                                stream.Write(answer, 0, answer.Length);
                            }
                            else if (text.Contains("setvar \"device.languages\""))
                            {
                                // Splitting on quotes makes piece 3 the value after the variable
                                // name: setvar "device.languages" "zpl" splits into a prefix,
                                // device.languages, a space, zpl, and the rest, which gives zpl.
                                Languages = text.Split('"')[3];
                            }
                            else
                            {
                                // Bytes go into printed only when the read contains neither getvar
                                // nor setvar of device.languages.
                                lock (printed) printed.Write(buffer, 0, read);
                            }
                        }
                    }
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (IOException) { }
            catch (InvalidOperationException) { }
        }

        public void Dispose() => listener.Stop();
    }
}
