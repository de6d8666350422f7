// Stand-in for a UPS unit's Wi-Fi module: a TCP listener on loopback answering the text protocol
// the WIFI app (019 DALSALORComm) speaks, from the unit's own state. Frames end with a carriage
// return; a command may come after the unit's MAC and a space (direct mode). Q1 (status), I
// (company, model, version, MAC) and F (ratings) are read; T, Tnn, TL, CT, Q, C, S.n / Snn and
// S.nRnnnn change the state, so the next Q1 shows them. An accepted command is answered
// "(ACK <MAC>", anything else "(NAK". Each reply is held Delay ms, as a slow unit or network would.
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace WifiGateway
{
    public class UpsUnit : IDisposable
    {
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        readonly object stateLock = new object();
        TcpListener listener;

        public UpsUnit(string name, string mac)
        {
            Name = name;
            Mac = mac.ToUpperInvariant();
        }

        public string Name { get; }
        public string Mac { get; }
        public IPEndPoint EndPoint => listener == null ? null : (IPEndPoint)listener.LocalEndpoint;
        public int Delay { get; set; }

        // Machine information (I) and ratings (F).
        public string Company { get; set; } = "DALSALOR";
        public string Model { get; set; } = "WIFI-UPS";
        public string Version { get; set; } = "V2.00.01";
        public double RatingVoltage { get; set; } = 220.0;
        public int RatingCurrent { get; set; } = 5;
        public double RatingBatteryVoltage { get; set; } = 12.0;
        public double RatingFrequency { get; set; } = 50.0;

        // Measurements (Q1). BatteryVoltage is per cell (1.67 to 2.22) on-line and per 12 V block
        // (10.0 to 13.5) off-line.
        public double InputVoltage { get; set; } = 220.0;
        public double InputFaultVoltage { get; set; } = 220.0;
        public double OutputVoltage { get; set; } = 220.0;
        public int OutputLoad { get; set; } = 25;
        public double InputFrequency { get; set; } = 50.0;
        public double BatteryVoltage { get; set; } = 2.22;
        public double Temperature { get; set; } = 25.0;

        // Status bits (Q1).
        public bool UtilityFail { get; set; }
        public bool BatteryLow { get; set; }
        public bool Bypass { get; set; }
        public bool BatteryAbnormal { get; set; }
        public bool OffLine { get; set; }
        public bool Buzzer { get; set; } = true;
        public bool UpsLinked { get; set; } = true;

        // What the commands set.
        DateTime? testUntil;
        bool testToLow;
        DateTime? shutdownAt;
        DateTime? restartAt;

        public bool TestInProgress
        {
            get { lock (stateLock) return testToLow || (testUntil.HasValue && DateTime.Now < testUntil.Value); }
        }

        public bool ShutdownActive
        {
            get { lock (stateLock) { Settle(); return shutdownAt.HasValue; } }
        }

        /// <summary>Listens on address:port (port 0: any free port).</summary>
        public UpsUnit Start(IPAddress address, int port = 0)
        {
            listener = new TcpListener(address, port);
            listener.Start();
            Task.Run(AcceptLoop);
            return this;
        }

        public void Dispose()
        {
            try { listener?.Stop(); } catch { }
        }

        async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(); }
                catch { return; }
                _ = Task.Run(() => Serve(client));
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var frame = new StringBuilder();
                byte[] buffer = new byte[256];
                try
                {
                    int count;
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            if (buffer[i] != 13)
                            {
                                frame.Append((char)buffer[i]);
                                continue;
                            }
                            byte[] reply = Encoding.ASCII.GetBytes(Answer(frame.ToString()) + "\r");
                            frame.Clear();
                            Thread.Sleep(Delay);
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (Exception)
                {
                    // The client went away.
                }
            }
        }

        /// <summary>The reply (without its carriage return) to one frame.</summary>
        public string Answer(string frame)
        {
            string command = frame;
            if (frame.Length > 13 && frame[12] == ' ')
            {
                if (!string.Equals(frame.Substring(0, 12), Mac, StringComparison.OrdinalIgnoreCase))
                    return "(NAK";
                command = frame.Substring(13);
            }
            lock (stateLock)
            {
                Settle();
                switch (command)
                {
                    case "Q1": return StatusReply();
                    case "I": return InfoReply();
                    case "F": return RatingReply();
                    case "T": testToLow = false; testUntil = DateTime.Now.AddSeconds(10); return Ack();
                    case "TL": testToLow = true; testUntil = null; return Ack();
                    case "CT": testToLow = false; testUntil = null; return Ack();
                    case "Q": Buzzer = !Buzzer; return Ack();
                    case "C": shutdownAt = null; restartAt = null; return Ack();
                }
                Match test = Regex.Match(command, @"^T(\d\d)$");
                if (test.Success)
                {
                    testToLow = false;
                    testUntil = DateTime.Now.AddMinutes(int.Parse(test.Groups[1].Value, Invariant));
                    return Ack();
                }
                Match shutdown = Regex.Match(command, @"^S(\.\d|\d\d)(R(\d{4}))?$");
                if (shutdown.Success)
                {
                    double minutes = double.Parse(shutdown.Groups[1].Value, Invariant);
                    shutdownAt = DateTime.Now.AddMinutes(minutes);
                    restartAt = shutdown.Groups[3].Success
                        ? shutdownAt.Value.AddMinutes(int.Parse(shutdown.Groups[3].Value, Invariant))
                        : (DateTime?)null;
                    return Ack();
                }
                return "(NAK";
            }
        }

        string Ack()
        {
            return "(ACK " + Mac;
        }

        // A restart time that has passed ends the shutdown.
        void Settle()
        {
            if (restartAt.HasValue && DateTime.Now >= restartAt.Value)
            {
                shutdownAt = null;
                restartAt = null;
            }
        }

        string StatusReply()
        {
            bool outputOff = shutdownAt.HasValue && DateTime.Now >= shutdownAt.Value;
            bool testing = testToLow || (testUntil.HasValue && DateTime.Now < testUntil.Value);
            string bits = string.Concat(
                Bit(UtilityFail), Bit(BatteryLow), Bit(Bypass), Bit(BatteryAbnormal),
                Bit(OffLine), Bit(testing), Bit(shutdownAt.HasValue), Bit(Buzzer));
            string battery = OffLine ? BatteryVoltage.ToString("00.0", Invariant) : BatteryVoltage.ToString("0.00", Invariant);
            return "(" + string.Join(" ",
                InputVoltage.ToString("000.0", Invariant),
                InputFaultVoltage.ToString("000.0", Invariant),
                (outputOff ? 0 : OutputVoltage).ToString("000.0", Invariant),
                (outputOff ? 0 : OutputLoad).ToString("000", Invariant),
                InputFrequency.ToString("00.0", Invariant),
                battery,
                Temperature.ToString("00.0", Invariant),
                bits,
                Mac) + (UpsLinked ? "0100" : "0000");
        }

        string InfoReply()
        {
            return "#" + Fixed(Company, 15) + " " + Fixed(Model, 10) + " " + Fixed(Version, 10) + " " + Mac;
        }

        string RatingReply()
        {
            return "#" + string.Join(" ",
                RatingVoltage.ToString("000.0", Invariant),
                RatingCurrent.ToString("000", Invariant),
                RatingBatteryVoltage.ToString("00.00", Invariant),
                RatingFrequency.ToString("00.0", Invariant));
        }

        static string Bit(bool value)
        {
            return value ? "1" : "0";
        }

        static string Fixed(string value, int width)
        {
            return (value ?? "").PadRight(width).Substring(0, width);
        }
    }
}
