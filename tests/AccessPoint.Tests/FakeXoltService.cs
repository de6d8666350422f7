// A loopback XOLT SOAP service for the tests: records each request body and answers with the
// response the test sets (a ScanResponse, or a SOAP fault with an error code).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
using static DALSALOR.AccessPoint.RetailApp.Entity.service.AccessPointService;

namespace AccessPoint.Tests
{
    /// <summary>
    /// Construction only stores the URL; nothing listens until Start. A test can therefore pass Url
    /// to AppHost's pushed config first, then start the service.
    /// </summary>
    public sealed class FakeXoltService : IDisposable
    {
        private HttpListener listener;
        private Thread thread;

        /// <summary>
        /// A throwaway TcpListener on port 0 finds a free port and is stopped at once, so
        /// HttpListener can bind it. The URL ends with a slash because HttpListener prefixes must.
        /// </summary>
        public static string FreeUrl()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/xolt/";
        }

        public string Url { get; }

        /// <summary>
        /// Filled by the serving thread under a lock, in order of arrival.
        /// </summary>
        public List<string> Requests { get; } = new List<string>();

        /// <summary>
        /// When set, every request is answered with a fault carrying this error code.
        /// </summary>
        public string FaultCode { get; set; }

        public FakeXoltService(string url)
        {
            Url = url;
        }

        /// <summary>
        /// Returns this, so new FakeXoltService(FakeXoltService.FreeUrl()).Start() yields a running
        /// service.
        /// </summary>
        public FakeXoltService Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
            return this;
        }

        private void Serve()
        {
            // The loop ends when Stop clears IsListening, or when GetContext throws after Stop or
            // Close.
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                string body;
                // The whole body is read and recorded before the answer is chosen.
                using (var reader = new StreamReader(context.Request.InputStream)) body = reader.ReadToEnd();
                lock (Requests) Requests.Add(body);
                string answer;
                // FaultCode is read for every request, so a test can switch between success and
                // fault between requests.
                if (FaultCode != null)
                {
                    // A fault is sent with status 500. Its detail holds the serialized Errors with
                    // a single "Hard" error carrying FaultCode.
                    context.Response.StatusCode = 500;
                    var errors = new Errors { ErrorDetail = new[] { new ErrorDetailType { Severity = "Hard", Code = FaultCode, Description = "Refused" } } };
                    answer = Envelope("<soapenv:Fault><faultcode>Client</faultcode><faultstring>An exception has been raised as a result of client data.</faultstring><detail>" + Serialize(errors) + "</detail></soapenv:Fault>");
                }
                else
                {
                    // With no FaultCode set, every request gets a ScanResponse whose
                    // ResponseStatus is "1".
                    answer = Envelope(Serialize(new ScanResponse { Response = new ResponseType { ResponseStatus = "1" } }));
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "text/xml";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                // Closing the response sends it and ends that exchange before the next GetContext.
                context.Response.Close();
            }
        }

        /// <summary>
        /// Wraps a body in a SOAP 1.1 envelope under the soapenv prefix.
        /// </summary>
        private static string Envelope(string body) =>
            "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>" + body + "</soapenv:Body></soapenv:Envelope>";

        private static string Serialize<T>(T value)
        {
            // The XML declaration is left out so the serialized fragment can sit inside the
            // envelope.
            var settings = new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true };
            using (var writer = new StringWriter())
            {
                // The XmlWriter is disposed before ToString, so all its output has been flushed to
                // the StringWriter.
                using (var xml = System.Xml.XmlWriter.Create(writer, settings)) new XmlSerializer(typeof(T)).Serialize(xml, value);
                return writer.ToString();
            }
        }

        public void Dispose()
        {
            // Stopping and closing the listener makes the serving thread's GetContext throw, which
            // ends its loop.
            try { listener?.Stop(); listener?.Close(); } catch (ObjectDisposedException) { }
        }
    }
}
