// Stand-in for the Access Point backend, started by hand:
//   dotnet run --project stubs/AccessPointBackend -- [--port 5090] [--seed FILE] [--disable DEVICEID]...
// serves http://127.0.0.1:PORT/ (5090 is the port of RestApiBaseUrl, XOLTServiceUrl and
// UploadLogRESTURL in 011's AppConfig files) from the seed (seed.json: access point U90000001, its
// packages, messages, shipping ticket, eATN and RMAs). --disable makes the backend answer 70013 to
// that device. Ctrl+C stops.
using System;
using System.Threading;

namespace AccessPointBackend
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = Backend.DefaultPort;
            string seed = null;
            var disabled = new System.Collections.Generic.List<string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--seed": seed = args[i + 1]; break;
                    case "--disable": disabled.Add(args[i + 1]); break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            using (var backend = Backend.Start(port, seed))
            {
                backend.State.DisabledDevices.AddRange(disabled);
                Console.WriteLine("Access Point backend at " + backend.BaseUrl + "/ for access point " + backend.State.AccessPointID);
                Console.WriteLine("Ctrl+C stops.");
                var stop = new ManualResetEventSlim();
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
                stop.Wait();
            }
            return 0;
        }
    }
}
