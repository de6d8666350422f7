// Stand-in for the TelleTra backend, started by hand next to the app:
//   dotnet run --project stubs/TelleTraBackend -- [--port 5080] [--seed FILE]
// listens on http://127.0.0.1:PORT (5080 is the app's default domain; for another port start the
// app with TELLETRA_APP_DOMAIN=http://127.0.0.1:PORT and TELLETRA_APP_WEB_DOMAIN likewise).
// Its users, shipments, locations and addresses come from seed.json (or FILE). Ctrl+C stops.
using System;

namespace TelleTraBackend
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 5080;
            string seed = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--seed": seed = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            using (var backend = Backend.Start(port, BackendState.LoadSeed(seed)))
            {
                backend.Log = true;
                Console.WriteLine("TelleTra backend at " + backend.Url);
                foreach (var user in backend.State.Users)
                    Console.WriteLine("user " + user.UserId + " / " + user.Password
                        + (user.MustAcceptTerms ? " (terms to accept)" : "") + (user.PasswordExpired ? " (password expired)" : "")
                        + (user.Locked ? " (locked)" : "") + (user.FraudHold ? " (on hold)" : ""));
                foreach (var shipment in backend.State.Shipments)
                    Console.WriteLine("shipment " + shipment.TrackingNumber + ": " + shipment.Latest?.Description);
                Console.WriteLine("Ctrl+C stops.");
                backend.WaitForShutdown();
            }
            return 0;
        }
    }
}
