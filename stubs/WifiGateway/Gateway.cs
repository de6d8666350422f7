// Stand-in for the WIFI app's gateway server: an HTTP listener on loopback (the app posts to
// http://{connect_ip}:32767) that logs accounts in, keeps their push tokens, lists the units it
// knows and passes reads and commands on to them over their text protocol (UpsUnit). Bodies are
// JSON as the app's models write and read them (019 Models); a request for getDeviceInfo may come
// wrapped as {"command": AES-256-CBC Base64 of the JSON} (019 AesCryptography, same key and IV).
// When a unit's status turns to an alarm (seen while listing the units), each push token is sent a
// push {"title": unit name, "body": its status, "data": {"MAC"}}; a token of the Firebase stand-in
// (stubs/Xamarin.Firebase.Messaging) is the loopback address it takes pushes at.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace WifiGateway
{
    public class Gateway : IDisposable
    {
        public class Account
        {
            public string Name { get; set; }
            public string Password { get; set; }
            // May open the app's engineering (test) mode: answered as ctrlpageVisible.
            public bool Engineer { get; set; }
        }

        public class KnownUnit
        {
            public string DeviceName { get; set; }
            public string Mac { get; set; }
            // host:port of the unit's text protocol.
            public string Address { get; set; }
        }

        // 019 AesCryptography's key and IV.
        const string AesKey = "DALSALOR.WIFI.Gateway.PayloadKey";
        const string AesIV = "DALSALOR.WIFI.IV";
        const int UnitTimeout = 2000;
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        readonly List<Account> accounts;
        List<KnownUnit> units;
        readonly ConcurrentDictionary<string, int> loginErrors = new ConcurrentDictionary<string, int>();
        readonly ConcurrentDictionary<string, bool> alarms = new ConcurrentDictionary<string, bool>();
        static readonly HttpClient pushClient = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
        HttpListener listener;

        public Gateway(IEnumerable<Account> accounts, IEnumerable<KnownUnit> units)
        {
            this.accounts = accounts.ToList();
            this.units = units.ToList();
        }

        /// <summary>Push tokens sent by the app (/Login/PushNotifyToken), by account.</summary>
        public ConcurrentDictionary<string, string> PushTokens { get; } = new ConcurrentDictionary<string, string>();

        /// <summary>Commands passed on to units, oldest first: MAC and the command text.</summary>
        public ConcurrentQueue<KeyValuePair<string, string>> CommandLog { get; } = new ConcurrentQueue<KeyValuePair<string, string>>();

        public string Prefix { get; private set; }

        /// <summary>A unit that joins the gateway: listed last from the next getDeviceName on.</summary>
        public void Add(KnownUnit unit)
        {
            units = new List<KnownUnit>(units) { unit };
        }

        /// <summary>A unit that leaves the gateway.</summary>
        public void Remove(string mac)
        {
            units = units.Where(item => item.Mac != mac).ToList();
        }

        public Gateway Start(string host, int port)
        {
            Prefix = string.Format("http://{0}:{1}/", host, port);
            listener = new HttpListener();
            listener.Prefixes.Add(Prefix);
            listener.Start();
            Task.Run(Loop);
            return this;
        }

        public void Dispose()
        {
            try { listener?.Close(); } catch { }
        }

        async Task Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch { return; }
                _ = Task.Run(() => Serve(context));
            }
        }

        void Serve(HttpListenerContext context)
        {
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            int status = 200;
            string reply;
            try
            {
                reply = Route(context.Request.Url.AbsolutePath, body);
                if (reply == null)
                    status = 502;
            }
            catch (Exception error)
            {
                Console.WriteLine("gateway: " + context.Request.Url.AbsolutePath + " " + error.Message);
                status = 400;
                reply = null;
            }
            Console.WriteLine("gateway: " + context.Request.Url.AbsolutePath + " -> " + status);
            byte[] bytes = Encoding.UTF8.GetBytes(reply ?? "");
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>The JSON reply to one request, or null when the unit asked for does not answer.</summary>
        string Route(string path, string body)
        {
            switch (path.ToLowerInvariant())
            {
                case "/login/accountlogin": return AccountLogin(JsonNode.Parse(body));
                case "/login/pushnotifytoken": return PushNotifyToken(JsonNode.Parse(body));
                case "/dalsalordevice/getdevicename": return GetDeviceName();
                case "/dalsalordevice/getdeviceinfo": return GetDeviceInfo(JsonNode.Parse(body));
            }
            throw new InvalidOperationException("unknown path");
        }

        // UserInfo {account, passWord} -> Message.
        string AccountLogin(JsonNode request)
        {
            string name = (string)request["account"];
            string password = (string)request["passWord"];
            Account account = accounts.FirstOrDefault(item => item.Name == name && item.Password == password);
            if (account == null)
            {
                int errors = loginErrors.AddOrUpdate(name ?? "", 1, (key, value) => value + 1);
                return Message(name, "Account or password error", false, "401", errors);
            }
            loginErrors.TryRemove(name, out _);
            return Message(name, "Login OK", account.Engineer, "200", 0);
        }

        // PushToken {Account, Token} -> Message.
        string PushNotifyToken(JsonNode request)
        {
            string name = (string)request["Account"];
            if (!accounts.Any(item => item.Name == name))
                return Message(name, "Unknown account", false, "401", 0);
            PushTokens[name] = (string)request["Token"] ?? "";
            return Message(name, "Token saved", false, "200", 0);
        }

        static string Message(string id, string text, bool ctrlpageVisible, string statusCode, int errorCount)
        {
            return new JsonObject
            {
                ["id"] = id,
                ["messageString"] = text,
                ["ctrlpageVisible"] = ctrlpageVisible,
                ["StatusCode"] = statusCode,
                ["ErrorCount"] = errorCount
            }.ToJsonString();
        }

        // List<DeviceItem>: each unit with whether it answers Q1 and whether its status is an alarm.
        string GetDeviceName()
        {
            var list = new JsonArray();
            for (int no = 0; no < units.Count; no++)
            {
                KnownUnit unit = units[no];
                string q1 = Ask(unit, "Q1");
                JsonObject parsed = q1 == null ? null : ParseQ1(q1);
                bool alarm = parsed != null && IsAlarm(parsed);
                bool wasAlarm = alarms.TryGetValue(unit.Mac, out bool before) && before;
                alarms[unit.Mac] = alarm;
                if (alarm && !wasAlarm)
                    Push(unit, string.Join(", ", parsed["ListMeter"].AsArray().Select(item => (string)item["Meter"])));
                list.Add(new JsonObject
                {
                    ["DeviceName"] = unit.DeviceName,
                    ["IP"] = unit.Address,
                    ["Status"] = parsed != null,
                    ["MAC"] = unit.Mac,
                    ["No"] = no,
                    ["AlarmStatus"] = alarm
                });
            }
            return list.ToJsonString();
        }

        void Push(KnownUnit unit, string status)
        {
            string push = new JsonObject
            {
                ["title"] = unit.DeviceName,
                ["body"] = status,
                ["data"] = new JsonObject { ["MAC"] = unit.Mac }
            }.ToJsonString();
            foreach (string token in PushTokens.Values.Where(item => item.StartsWith("http://", StringComparison.Ordinal)).Distinct())
            {
                Console.WriteLine("gateway: push " + unit.DeviceName + " " + status);
                _ = pushClient.PostAsync(token, new StringContent(push, Encoding.UTF8, "application/json"))
                    .ContinueWith(task => task.Exception?.Handle(error => true));
            }
        }

        static bool IsAlarm(JsonObject q1)
        {
            return q1["ListMeter"].AsArray().Select(item => (string)item["Meter"])
                .Any(meter => meter == "Utility Fail" || meter == "Battery Low" || meter == "Battery Abnormal");
        }

        // IPGetInfo {Index, IP, MAC, Command READ|COMMAND, CommandText bytes, User}, or CVIPGetInfo
        // {command} holding it encrypted. READ -> ResponseAll {Q1, IF}; COMMAND -> Message with the
        // unit's reply.
        string GetDeviceInfo(JsonNode request)
        {
            if (request is JsonObject wrapped && wrapped.ContainsKey("command"))
                request = JsonNode.Parse(Decrypt((string)wrapped["command"]));

            string mac = (string)request["MAC"];
            KnownUnit unit = units.FirstOrDefault(item => string.Equals(item.Mac, mac, StringComparison.OrdinalIgnoreCase));
            if (unit == null)
            {
                int index = (int)request["Index"];
                unit = index >= 0 && index < units.Count ? units[index] : null;
            }
            if (unit == null)
                return null;

            if ((string)request["Command"] == "COMMAND")
            {
                byte[] bytes = request["CommandText"].AsArray().Select(item => (byte)(int)item).ToArray();
                string text = Encoding.ASCII.GetString(bytes).TrimEnd('\r');
                CommandLog.Enqueue(new KeyValuePair<string, string>(unit.Mac, text));
                string answer = Ask(unit, text);
                if (answer == null || answer.Length < 8)
                    return null;
                return Message((string)request["User"], answer, false, "200", 0);
            }

            string q1 = Ask(unit, "Q1");
            string info = Ask(unit, "I");
            string rating = Ask(unit, "F");
            if (q1 == null || info == null || rating == null)
                return null;
            JsonObject responseIF = ParseInfo(info);
            foreach (var pair in ParseRating(rating))
                responseIF[pair.Key] = pair.Value;
            return new JsonObject { ["Q1"] = ParseQ1(q1), ["IF"] = responseIF }.ToJsonString();
        }

        /// <summary>Sends one frame to the unit and returns its reply without the carriage return; null if it does not answer.</summary>
        static string Ask(KnownUnit unit, string frame)
        {
            try
            {
                int colon = unit.Address.LastIndexOf(':');
                using (var client = new TcpClient())
                {
                    if (!client.ConnectAsync(unit.Address.Substring(0, colon), int.Parse(unit.Address.Substring(colon + 1), Invariant)).Wait(UnitTimeout))
                        return null;
                    client.ReceiveTimeout = UnitTimeout;
                    NetworkStream stream = client.GetStream();
                    byte[] send = Encoding.ASCII.GetBytes(frame + "\r");
                    stream.Write(send, 0, send.Length);
                    var reply = new StringBuilder();
                    int value;
                    while ((value = stream.ReadByte()) >= 0 && value != 13)
                        reply.Append((char)value);
                    return value == 13 ? reply.ToString() : null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        // "(" then fields at the offsets 019 DALSALORComm.ParseCommand reads.
        static JsonObject ParseQ1(string reply)
        {
            string text = reply.Substring(1);
            if (text.Length < 62)
                return null;
            double inputVoltage = Number(text.Substring(0, 5));
            double outputVoltage = Number(text.Substring(12, 5));
            double battery = Number(text.Substring(27, 4));
            string bits = text.Substring(37, 8);
            var meters = new List<string>();
            if (bits[0] == '1') meters.Add("Utility Fail");
            if (bits[1] == '1') meters.Add("Battery Low");
            if (bits[2] == '1')
            {
                if (bits[4] != '1') meters.Add("Bypass");
                else if (inputVoltage < outputVoltage) meters.Add("Boost Activity");
                else if (inputVoltage > outputVoltage) meters.Add("Buck Activity");
            }
            if (bits[3] == '1') meters.Add("Battery Abnormal");
            int capacity;
            if (bits[4] == '1')
            {
                meters.Add("Off-Line");
                capacity = Percent(battery, 10.0, 13.5);
            }
            else
            {
                meters.Add("On-Line");
                capacity = Percent(battery, 1.67, 2.22);
            }
            if (bits[5] == '1') meters.Add("Test in Progress");
            if (bits[6] == '1') meters.Add("Shutdown Active");
            if (text[59] == '0') meters.Add("DALSALOR Disconnected");

            var listMeter = new JsonArray();
            foreach (string meter in meters)
                listMeter.Add(new JsonObject { ["Meter"] = meter });
            return new JsonObject
            {
                ["InputVoltage"] = Format(inputVoltage),
                ["InputFaultVoltage"] = Format(Number(text.Substring(6, 5))),
                ["OutputVoltage"] = Format(outputVoltage),
                ["OutputLoadPercentage"] = int.Parse(text.Substring(18, 3), Invariant).ToString(Invariant),
                ["InputFrequency"] = Format(Number(text.Substring(22, 4))),
                ["BatteryCapacity"] = capacity.ToString(Invariant),
                ["Temperature"] = Format(Number(text.Substring(32, 4))),
                ["Buzzer"] = bits[7] == '1',
                ["MACAddress"] = text.Substring(46, 12),
                ["ListMeter"] = listMeter,
                ["WifiConnectTime"] = 0
            };
        }

        static JsonObject ParseInfo(string reply)
        {
            string text = reply.Substring(1);
            return new JsonObject
            {
                ["CompanyName"] = text.Substring(0, 15),
                ["DALSALORModel"] = text.Substring(16, 10),
                ["Version"] = text.Substring(27, 10),
                ["MACAddress"] = text.Substring(38, 12)
            };
        }

        static Dictionary<string, string> ParseRating(string reply)
        {
            string text = reply.Substring(1);
            return new Dictionary<string, string>
            {
                ["OutputRatingVoltage"] = Format(Number(text.Substring(0, 5))),
                ["OutputRatingCurrent"] = int.Parse(text.Substring(6, 3), Invariant).ToString(Invariant),
                ["BatteryVoltage"] = Format(Number(text.Substring(10, 4))),
                ["OutputRatingFrequency"] = Format(Number(text.Substring(16, 4)))
            };
        }

        static double Number(string text)
        {
            return double.Parse(text, Invariant);
        }

        static string Format(double value)
        {
            return value.ToString(Invariant);
        }

        static int Percent(double value, double empty, double full)
        {
            return (int)Math.Round(Math.Max(0, Math.Min(1, (value - empty) / (full - empty))) * 100);
        }

        static string Decrypt(string base64)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(AesKey);
                aes.IV = Encoding.UTF8.GetBytes(AesIV);
                byte[] cipher = Convert.FromBase64String(base64);
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }
    }
}
