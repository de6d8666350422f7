/*
 * Serves HTTP/1.1 on the loopback interface for tests. A background loop accepts connections and
 * gives each one its own task, which reads one request, records it, asks the test's handler for a
 * reply and writes it before closing. Requests land in a concurrent queue because several
 * connections may be answered at once; Requests and Log read snapshots of that queue. The handler
 * also gets a running 1-based count shared by all connections, so it can answer the first call
 * differently from later ones. Dispose cancels the accept loop and stops the listener.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace TelleTra.PCL.Tests
{
    /// <summary>
    /// A small HTTP/1.1 server on 127.0.0.1 for the connection-manager tests: each request is
    /// recorded ("METHOD /path") and answered by the test's handler, one request per connection.
    /// A reply with Drop set closes the connection without an answer, as a failing network would.
    /// </summary>
    internal sealed class LoopbackHttpServer : IDisposable
    {
        internal sealed class Reply
        {
            public int Status = 200;
            public string Body = "";
            public string ContentType = "application/json";
            public bool Drop;
            public Dictionary<string, string> Headers = new Dictionary<string, string>();
        }

        internal sealed class Received
        {
            public string Method;
            public string Path;
            public string Body;
            /// <summary>
            /// Case-insensitive, so a lookup of "Content-Length" finds the header whatever case the
            /// client sent; a repeated header keeps its last value.
            /// </summary>
            public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Port 0 lets the system pick a free port; the constructor reads the real port back for
        /// BaseUrl.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Func<Received, int, Reply> _handler;
        private readonly ConcurrentQueue<Received> _received = new ConcurrentQueue<Received>();
        private readonly CancellationTokenSource _stop = new CancellationTokenSource();
        private int _count;

        public string BaseUrl { get; }

        /// <summary>
        /// A new list on each call, so a caller can enumerate it while more requests arrive.
        /// </summary>
        public List<Received> Requests => new List<Received>(_received);

        public List<string> Log => Requests.ConvertAll(r => r.Method + " " + r.Path);

        /// <param name="handler">Gets the request and its 1-based number, gives the reply.</param>
        public LoopbackHttpServer(Func<Received, int, Reply> handler)
        {
            _handler = handler;
            _listener.Start();
            BaseUrl = "http://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port;
            // Not awaited: the accept loop runs in the background for the server's whole lifetime.
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (!_stop.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync(_stop.Token);
                }
                catch (Exception)
                {
                    // Cancellation, or the listener being stopped, makes the pending accept throw,
                    // and that ends the loop.
                    return;
                }
                // Each connection gets its own task, so a slow or dropped one does not hold up the
                // next accept.
                _ = Task.Run(() => Answer(client));
            }
        }

        private async Task Answer(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var received = await ReadRequest(stream);
                // The client closed before the headers ended, so nothing is recorded or answered.
                if (received == null)
                {
                    return;
                }
                // Recorded before the handler runs, so a request still shows in the log when the
                // reply drops it or the handler throws.
                _received.Enqueue(received);
                Reply reply;
                try
                {
                    // Interlocked keeps the numbering unique across concurrent connections: the
                    // first request gets 1, the second 2, and so on.
                    reply = _handler(received, Interlocked.Increment(ref _count));
                }
                catch (Exception)
                {
                    // A throwing handler still produces an answer, with status 599, instead of
                    // leaving the connection hanging.
                    reply = new Reply { Status = 599 };
                }
                if (reply.Drop)
                {
                    // A zero-second linger makes the close at the end of the using block reset the
                    // connection instead of shutting it down gracefully, so the client's read
                    // fails with no response.
                    client.Client.LingerState = new LingerOption(true, 0);
                    return;
                }
                var body = Encoding.UTF8.GetBytes(reply.Body ?? "");
                var head = new StringBuilder();
                // The reason phrase is the same word for every status code.
                head.Append("HTTP/1.1 ").Append(reply.Status).Append(" Status\r\n");
                head.Append("Content-Type: ").Append(reply.ContentType).Append("; charset=utf-8\r\n");
                // The length counts UTF-8 bytes, not characters: a body of "é" gives 2.
                head.Append("Content-Length: ").Append(body.Length).Append("\r\n");
                // Matches the one-request-per-connection model, since the socket closes once the
                // reply is written.
                head.Append("Connection: close\r\n");
                // Extra headers are appended after the fixed ones and are not checked against
                // them.
                foreach (var header in reply.Headers)
                {
                    head.Append(header.Key).Append(": ").Append(header.Value).Append("\r\n");
                }
                head.Append("\r\n");
                var headBytes = Encoding.ASCII.GetBytes(head.ToString());
                await stream.WriteAsync(headBytes, 0, headBytes.Length);
                await stream.WriteAsync(body, 0, body.Length);
                await stream.FlushAsync();
            }
        }

        private static async Task<Received> ReadRequest(NetworkStream stream)
        {
            // Reading one byte at a time stops exactly at the blank line, so no byte of the body
            // is taken along with the headers.
            var buffer = new List<byte>();
            var one = new byte[1];
            // Headers end at the first empty line.
            while (buffer.Count < 4 || !(buffer[buffer.Count - 4] == '\r' && buffer[buffer.Count - 3] == '\n' && buffer[buffer.Count - 2] == '\r' && buffer[buffer.Count - 1] == '\n'))
            {
                if (await stream.ReadAsync(one, 0, 1) == 0)
                {
                    // The stream ended before the blank line; the caller treats null as no
                    // request.
                    return null;
                }
                buffer.Add(one[0]);
            }
            // Empty entries are dropped, so the blank line that ends the headers leaves no
            // element. The request line comes first: "GET /a HTTP/1.1" gives Method "GET" and Path
            // "/a".
            var lines = Encoding.ASCII.GetString(buffer.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var first = lines[0].Split(' ');
            var received = new Received { Method = first[0], Path = first[1] };
            for (int i = 1; i < lines.Length; i++)
            {
                var colon = lines[i].IndexOf(':');
                // A line with no colon, or one that starts with a colon, is skipped.
                if (colon > 0)
                {
                    received.Headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
                }
            }
            // Without a Content-Length header the body is empty.
            var length = received.Headers.TryGetValue("Content-Length", out var value) ? int.Parse(value) : 0;
            var bodyBytes = new byte[length];
            var read = 0;
            // ReadAsync may return fewer bytes than asked. This loops until Content-Length bytes
            // arrive or the client closes, and after an early close the body is whatever was read.
            while (read < length)
            {
                var n = await stream.ReadAsync(bodyBytes, read, length - read);
                if (n == 0)
                {
                    break;
                }
                read += n;
            }
            received.Body = Encoding.UTF8.GetString(bodyBytes, 0, read);
            return received;
        }

        public void Dispose()
        {
            // Cancelling first means the loop exits instead of accepting again; stopping the
            // listener then ends any pending accept.
            _stop.Cancel();
            _listener.Stop();
        }
    }
}
