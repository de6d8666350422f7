// Stand-in for the WIFI app's gateway server and UPS units, started by hand:
//   dotnet run --project stubs/WifiGateway -- [--host 127.0.0.1] [--port 32767] [--unit-port N]
//       [--account NAME:PASSWORD]... [--engineer NAME:PASSWORD]... [--delay MS]
// starts two units on loopback (UPS-01 normal, UPS-02 on battery after a utility failure, so an
// alarm; their ports printed, from --unit-port on if given), lists a third known unit UPS-03 that
// does not answer (offline), and the gateway at http://HOST:PORT/ (32767 is the port the app's
// UrlFormat uses). Accounts default to user:1234 and engineer:5678 (the latter may open
// engineering mode). In the app type HOST as the connect IP; for Single Connect type a unit's
// HOST:PORT. A line "add" on standard input starts one more unit (UPS-04, ...) and the gateway
// lists it from then on. --delay holds each unit's every answer MS ms (so the gateway's answers
// are slow too: a read asks the unit Q1, I and F). Ctrl+C stops.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;

namespace WifiGateway
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string host = "127.0.0.1";
            int port = 32767;
            int unitPort = 0;
            int delay = 0;
            var accounts = new List<Gateway.Account>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--host": host = args[i + 1]; break;
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--unit-port": unitPort = int.Parse(args[i + 1]); break;
                    case "--delay": delay = int.Parse(args[i + 1]); break;
                    case "--account":
                    case "--engineer":
                        string[] pair = args[i + 1].Split(':', 2);
                        accounts.Add(new Gateway.Account { Name = pair[0], Password = pair.Length > 1 ? pair[1] : "", Engineer = args[i] == "--engineer" });
                        break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            if (accounts.Count == 0)
            {
                accounts.Add(new Gateway.Account { Name = "user", Password = "1234" });
                accounts.Add(new Gateway.Account { Name = "engineer", Password = "5678", Engineer = true });
            }

            IPAddress address = IPAddress.Parse(host);
            var normal = new UpsUnit("UPS-01", "00A0C9140101") { Delay = delay }.Start(address, unitPort == 0 ? 0 : unitPort);
            var alarm = new UpsUnit("UPS-02", "00A0C9140102") { UtilityFail = true, OffLine = true, BatteryVoltage = 12.8, InputVoltage = 0, Delay = delay }
                .Start(address, unitPort == 0 ? 0 : unitPort + 1);
            var known = new List<Gateway.KnownUnit>
            {
                new Gateway.KnownUnit { DeviceName = normal.Name, Mac = normal.Mac, Address = host + ":" + normal.EndPoint.Port },
                new Gateway.KnownUnit { DeviceName = alarm.Name, Mac = alarm.Mac, Address = host + ":" + alarm.EndPoint.Port },
                // Known to the gateway, but nothing answers there: shown offline.
                new Gateway.KnownUnit { DeviceName = "UPS-03", Mac = "00A0C9140103", Address = host + ":1" }
            };
            var gateway = new Gateway(accounts, known).Start(host, port);

            Console.WriteLine("gateway at " + gateway.Prefix + " (connect IP: " + host + ")");
            foreach (var unit in known)
                Console.WriteLine("unit " + unit.DeviceName + " MAC " + unit.Mac + " at " + unit.Address);
            Console.WriteLine("accounts: " + string.Join(", ", accounts.Select(item => item.Name + ":" + item.Password + (item.Engineer ? " (engineer)" : ""))));
            Console.WriteLine("\"add\" adds a unit; Ctrl+C stops.");
            var added = new List<UpsUnit>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    if (line.Trim() != "add")
                        continue;
                    int no = known.Count + added.Count + 1;
                    var unit = new UpsUnit("UPS-" + no.ToString("00"), "00A0C91401" + no.ToString("00")) { Delay = delay }.Start(address, unitPort == 0 ? 0 : unitPort + no - 1);
                    added.Add(unit);
                    gateway.Add(new Gateway.KnownUnit { DeviceName = unit.Name, Mac = unit.Mac, Address = host + ":" + unit.EndPoint.Port });
                    Console.WriteLine("unit " + unit.Name + " MAC " + unit.Mac + " at " + host + ":" + unit.EndPoint.Port);
                }
            }) { IsBackground = true }.Start();

            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
            stop.Wait();
            gateway.Dispose();
            normal.Dispose();
            alarm.Dispose();
            added.ForEach(unit => unit.Dispose());
            return 0;
        }
    }
}
