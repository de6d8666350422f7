using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DALSALOR.WIFI.Connection;
using DALSALOR.WIFI.Models;
using DALSALOR.WIFI.Services;
using Xamarin.Essentials;

namespace DALSALOR.WIFI.Communication
{
    /// <summary>
    /// Each instance owns its own Response model, but commandStatus, singleConnect and the
    /// selection fields are static, so every instance reads and overwrites the same values.
    /// </summary>
    public class DALSALORComm
    {
        public static bool IsTest = false;
        /// <summary>
        /// Written by SendCommand after every send: true for an acceptable reply, including the
        /// direct null-reply case, and false otherwise. It is never reset between calls.
        /// </summary>
        public static bool commandStatus = false;
        /// <summary>
        /// Written only by GetInfo in direct mode: true after each query that gets a reply, false
        /// as soon as one query returns null. Server mode leaves it as it was.
        /// </summary>
        public static bool singleConnect = false;
        #region 參數
        // 選擇的設備索引
        public static int SelectIndex = 0;
        // 選擇的設備IP
        public static string SelectIP = "";
        // 選擇的設備Device
        public static string SelectDevice = "";
        // 選擇的設備MAC
        public static string SelectMAC = "";
        // 選擇的設備是否可連線
        public static bool SelectStatus = false;
        //使用者
        public static string User = "";

        // 指令須顯示規格
        public ResponseAll Response = new ResponseAll();
        // 回應結果
        public static Dictionary<string, int> commandCount;
        // 錯誤結果
        public static Dictionary<string, int> errorCount;

        //統計數量
        public static int totalNo = 0;
        public static int totalG = 0;
        public static int totalB = 0;
        #endregion

        #region 建構

        private string parse59 = null;
        private string parse61 = null;
        private string parse62 = null;
        private string parse63 = null;

        /// <summary>
        /// Read once when the type is first used, so a culture change later in the app's life does
        /// not change showCountry's output format.
        /// </summary>
        public static string language = CultureInfo.CurrentCulture.Name;

        public static System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();

        /// <summary>
        /// Q1 starts with an empty meter list and IF with an empty object, so ParseCommand can
        /// assign fields and clear the list without null checks. GetInfo in server mode later
        /// replaces the whole Response.
        /// </summary>
        public DALSALORComm()
        {
            Response.Q1 = new ResponseQ1()
            {
                ListMeter = new List<Q1DalsalorMeter>()
            };
            Response.IF = new ResponseIF();
        }

        #endregion

        #region (public方式) 傳送指令
        /// <summary>
        /// 傳送指令
        /// </summary>
        /// <param name="connectType">連線類型</param>
        /// <param name="sendByte">二進位資料</param>
        public void SendCommand(ConnectType connectType, byte[] sendByte)
        {
            // 直接連線
            if (connectType == ConnectType.Direct)
            {
                byte[] response = DirectConnection.SendAndReceive(sendByte, 48);
                try
                {
                    // Replies shorter than 8 bytes count as failures. For example, a 5-byte reply
                    // sets commandStatus false and a 10-byte reply sets it true. A null reply
                    // makes .Length throw NullReferenceException, which the first catch handles.
                    if (response.Length < 8)
                    {
                        Console.WriteLine(string.Format("{0} DALSALORComm SendCommand Command=Error", DateTime.Now));
                        commandStatus = false;
                    }
                    else
                    {
                        commandStatus = true;
                        Console.WriteLine(string.Format("{0} DALSALORComm SendCommand Command=OK", DateTime.Now));
                    }
                }
                catch (NullReferenceException  nre)
                {
                    // 直接連線 通訊失敗(雖然不成功，但指令對UPS有生效)
                    Console.WriteLine("DALSALORComm SendCommand error=" + nre.Message);
                    // A null reply is treated as success, because the command still takes effect
                    // on the DALSALOR even when no reply arrives.
                    response = new byte[1];
                    commandStatus = true;
                }
                catch (Exception ex)
                {
                    // 連線失敗
                    Console.WriteLine("DALSALORComm SendCommand error=" + ex.Message);
                    // Only the code inside the try is covered by these catches. An exception
                    // thrown by DirectConnection.SendAndReceive itself propagates to the caller.
                    response = new byte[0];
                    commandStatus = false;
                }
            }
            else // 間接連線
            {
                // The raw command bytes travel as a byte list inside the JSON body, together with
                // the selected device's static index, IP and MAC. Command is the fixed tag
                // COMMAND, whereas GetInfo sends READ.
                List<byte> list = sendByte.ToList();
                // 取得連線IP
                string ip = Preferences.Get("connect_ip", null);
                // The user name comes from stored preferences, not from the static User field.
                string username = Preferences.Get("username", null);
                // url
                string url = string.Format(UrlFormat.GetDeviceInfo, ip);
                // ip取得資料
                IPGetInfo ipGetInfo = new IPGetInfo
                {
                    Index = DALSALORComm.SelectIndex,
                    IP = DALSALORComm.SelectIP,
                    MAC = DALSALORComm.SelectMAC,
                    Command = "COMMAND",
                    CommandText = list,
                    User = username
                };

                string sendJson = JsonConvert.SerializeObject(ipGetInfo);

                // 連線結果
                string response = ServerConnection.SendAndReceive(sendJson, url);
                // 斷線回應判斷
                if (string.IsNullOrEmpty(response))
                {
                    Console.WriteLine(string.Format("{0} DALSALORComm SendCommand Command=Error", DateTime.Now));
                    commandStatus = false;
                }
                else
                {
                    // Any non-empty server reply counts as success. Its content is neither parsed
                    // nor checked.
                    commandStatus = true;
                    Console.WriteLine(string.Format("{0} DALSALORComm SendCommand Command=OK", DateTime.Now));
                }
            }
        }
        #endregion

        #region (public方式) 解析指令
        /// <summary>
        /// 解析指令
        /// </summary>
        /// <param name="commandType">指令類型</param>
        /// <param name="receiverBuff">二進位資料</param>
        /// <returns>是否成功</returns>
        public bool ParseCommand(CommandType commandType, byte[] receiverBuff)
        {
            // Any exception from logging, slicing or number conversion lands in the catch and
            // returns false. Response keeps whatever fields were assigned before the failure, so
            // it can hold a mix of new and old values.
            try
            {
                Console.Write(string.Format("{0} DALSALORComm ParseCommand receiverBuff=", DateTime.Now));
                foreach (var item in receiverBuff)
                {
                    Console.Write(string.Format("{0} ", item));
                }
                Console.WriteLine();

                // The first byte of the reply is dropped, so every offset below counts from the
                // second byte. Fields are fixed width with one separator character between them.
                // For example, input voltage is at 0-4, a separator at 5 and fault voltage at
                // 6-10. A reply too short for an offset makes Substring throw, and the method
                // returns false.
                string strReceiver = System.Text.Encoding.UTF8.GetString(receiverBuff).Substring(1);
                Console.WriteLine(string.Format("{0} DALSALORComm ParseCommand strReceiver={1}", DateTime.Now, strReceiver));

                switch (commandType)
                {
                    // Q1指令解析
                    case CommandType.Q1:
                        // 輸入電壓 5
                        Response.Q1.InputVoltage = Convert.ToDouble(strReceiver.Substring(0, 5), CultureInfo.InvariantCulture).ToString();
                        // 輸入故障電壓 5
                        Response.Q1.InputFaultVoltage = Convert.ToDouble(strReceiver.Substring(6, 5), CultureInfo.InvariantCulture).ToString();
                        // 輸出電壓 5
                        Response.Q1.OutputVoltage = Convert.ToDouble(strReceiver.Substring(12, 5), CultureInfo.InvariantCulture).ToString();
                        // 輸出負載 3 (百分比，用convert轉數字正規化)
                        Response.Q1.OutputLoadPercentage = Convert.ToInt32(strReceiver.Substring(18, 3)).ToString();
                        // 輸入頻率 4
                        Response.Q1.InputFrequency = Convert.ToDouble(strReceiver.Substring(22, 4), CultureInfo.InvariantCulture).ToString();
                        // 溫度 4
                        Response.Q1.Temperature = Convert.ToDouble(strReceiver.Substring(32, 4), CultureInfo.InvariantCulture).ToString();

                        // Meter清單初始化
                        Response.Q1.ListMeter.Clear();

                        // 狀態 8
                        char[] parseStatus = strReceiver.Substring(37, 8).ToCharArray();
                        // The status field holds eight single characters at 37-44, and only '1'
                        // counts as set. Flags 0, 1, 3, 5 and 6 each add one meter entry. Flag 2
                        // depends on flag 4, flag 4 also picks the battery table, and flag 7 sets
                        // Buzzer. The meter list was cleared just above, so it reflects only this
                        // reply.
                        if (parseStatus[0] == '1') Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "Utility Fail" });
                        if (parseStatus[1] == '1') Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "Battery Low" });
                        if (parseStatus[2] == '1')
                        {
                            // With flag 2 set, a set flag 4 makes the voltages decide. Input 230.0
                            // with output 220.0 adds Buck Activity, 200.0 with 220.0 adds Boost
                            // Activity, and equal values add nothing. With flag 4 clear, Bypass is
                            // added instead.
                            if (parseStatus[4] == '1')
                            {
                                // These parse the strings just stored above as decimal numbers.
                                double parseIV = Convert.ToDouble(Response.Q1.InputVoltage);
                                double parseOV = Convert.ToDouble(Response.Q1.OutputVoltage);
                                if (parseIV < parseOV)
                                {
                                    Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "Boost Activity" });
                                }
                                else if (parseIV > parseOV)
                                {
                                    Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "Buck Activity" });
                                }
                            }
                            else
                            {
                                Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "Bypass" });
                            }
                        }
                        if (parseStatus[3] == '1') Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "Battery Abnormal" });

                        // 電池剩餘容量計算
                        double batteryVoltage = Convert.ToDouble(strReceiver.Substring(27, 4), CultureInfo.InvariantCulture);
                        // Battery voltage is read from offset 27 here, after the flags, because
                        // which capacity table applies depends on flag 4.
                        BatteryCapacity battery = new BatteryCapacity();
                        // Off-line readings use the 10 to 13.5 scale. For example, 13.6 gives
                        // "100" and 9.8 gives "0". Values from 10 up to and including 13.5 are
                        // looked up in OffDicCapaticty.
                        if (parseStatus[4] == '1') // Off line
                        {
                            Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "Off-Line" });
                            if (batteryVoltage > 13.5)
                            {
                                Response.Q1.BatteryCapacity = "100";
                            }
                            else if (batteryVoltage < 10)
                            {
                                Response.Q1.BatteryCapacity = "0";
                            }
                            else
                            {
                                // The lookup needs batteryVoltage to match a key exactly, so a
                                // reading between 10 and 13.5 that is not a stored key throws and
                                // the whole Q1 parse reports false.
                                Response.Q1.BatteryCapacity = battery.OffDicCapaticty[batteryVoltage].ToString();
                            }
                        }
                        else // On line
                        {
                            Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "On-Line" });
                            // On-line readings use the 1.67 to 2.22 scale. For example, 2.30 gives
                            // "100" and 1.50 gives "0". Values in between, including both ends,
                            // need an exact key in OnDicCapaticty, as the off-line table does.
                            if (batteryVoltage > 2.22)
                            {
                                Response.Q1.BatteryCapacity = "100";
                            }
                            else if (batteryVoltage < 1.67)
                            {
                                Response.Q1.BatteryCapacity = "0";
                            }
                            else
                            {
                                Response.Q1.BatteryCapacity = battery.OnDicCapaticty[batteryVoltage].ToString();
                            }
                        }

                        if (parseStatus[5] == '1') Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "Test in Progress" });
                        if (parseStatus[6] == '1') Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "Shutdown Active" });
                        // Buzzer is the only status flag stored as a bool rather than as a meter
                        // entry.
                        Response.Q1.Buzzer = (parseStatus[7] == '1') ? true : false;


                        // MAC地址 12
                        Response.Q1.MACAddress = strReceiver.Substring(46, 12);

                        // UPS通訊是否有異常 4
                        Console.WriteLine(string.Format("{0} DALSALORComm ParseCommand strReceiver.length={1}", DateTime.Now, strReceiver.Length));
                        // The four characters at 58-61 are the last Q1 field, so the text after
                        // the dropped first byte must be at least 62 characters long or the parse
                        // returns false. Only the second character is checked. The MAC stored from
                        // 46-57 just above is the one macDataArray later puts in front of control
                        // commands.
                        char[] ConnectStatus = strReceiver.Substring(58, 4).ToCharArray();
                        // 第二碼為0表示UPS斷線
                        if (ConnectStatus[1] == '0') Response.Q1.ListMeter.Add(new Q1DalsalorMeter() { Meter = "DALSALOR Disconnected" });
                        break;

                    // I指令解析
                    case CommandType.I:
                        // 製造公司 15
                        Response.IF.CompanyName = strReceiver.Substring(0, 15);

                        // UPS型號 10
                        Response.IF.DALSALORModel = strReceiver.Substring(16, 10);

                        // 韌體版本編號 10
                        Response.IF.Version = strReceiver.Substring(27, 10);

                        // MAC位置 12
                        Response.IF.MACAddress = strReceiver.Substring(38, 12);
                        break;

                    // F指令解析
                    case CommandType.F:
                        // 額定輸出電壓 5
                        Response.IF.OutputRatingVoltage = Convert.ToDouble(strReceiver.Substring(0, 5), CultureInfo.InvariantCulture).ToString();
                        // 額定輸出電流 3
                        Response.IF.OutputRatingCurrent = Convert.ToInt32(strReceiver.Substring(6, 3)).ToString();
                        // 電池電壓 4
                        Response.IF.BatteryVoltage = Convert.ToDouble(strReceiver.Substring(10, 4), CultureInfo.InvariantCulture).ToString();
                        // 額定輸出頻率 4
                        Response.IF.OutputRatingFrequency = Convert.ToDouble(strReceiver.Substring(16, 4), CultureInfo.InvariantCulture).ToString();
                        // The F reply is normalized through number conversion. For example, "012"
                        // for current is stored as "12", and a voltage of "220.0" is stored as
                        // "220", because the double is formatted without trailing zeros.
                        break;
                }
                // True only means no exception occurred. GetInfo does not look at this result.
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region (public方式) 取得設備列表

        /// <summary>
        /// 取得設備列表
        /// </summary>
        /// <returns>設備列表</returns>
        public List<DeviceItem> GetDeviceList()
        {
            // 取得連線IP
            string localip = Preferences.Get("connect_ip", null);
            // URL
            string url = string.Format(UrlFormat.GetDeviceName, localip);
            // IP取得設備清單
            string result = ServerConnection.SendAndReceive("", url);

            // Sends an empty body to the device-name URL built from the stored connect_ip. A null
            // or empty reply yields null rather than an empty list, so callers must check for
            // null.
            List<DeviceItem> deviceItems = null;
            if (result != "" && result != null)
            {
                deviceItems = JsonConvert.DeserializeObject<List<DeviceItem>>(result);
                Console.WriteLine(string.Format("{0} DALSALORComm GetDeviceList jsonString={1}", DateTime.Now, result));
                return deviceItems;
            }
            else // 找不到 Device
            {
                Console.WriteLine(string.Format("{0} Service 有問題 或 連到別的 wifi", DateTime.Now));
                return null;
            }
        }
        #endregion

        #region (public方式) 取得一次性設備資訊
        /// <summary>
        /// 取得一次性設備資訊
        /// </summary>
        /// <returns>一次性設備資訊</returns>
        public bool GetInfo(ConnectType connectType)
        {
            Console.WriteLine(String.Format("{0} DALSALORComm GetInfo 連線類型 connectType = {1}", DateTime.Now, connectType));

            if (connectType == ConnectType.Direct)
            {
                // 取得狀態
                byte[] response = DirectConnection.SendAndReceive(MakeSendBytes(CommandType.Q1), 64);
                // null表示斷線直接回傳
                if (response != null)
                {
                    // Q1 runs first because it fills Response.Q1.MACAddress, which macDataArray
                    // prepends to every control command built afterwards.
                    ParseCommand(CommandType.Q1, response);
                    singleConnect = true;
                }
                else
                {
                    singleConnect = false;
                    return false;
                }
                // The two 500 ms pauses add about one second to every full direct read.
                System.Threading.Thread.Sleep(500);

                // 取得版本
                response = DirectConnection.SendAndReceive(MakeSendBytes(CommandType.I), 64);
                // null表示斷線直接回傳
                if (response != null)
                {
                    ParseCommand(CommandType.I, response);
                    singleConnect = true;
                }
                else
                {
                    singleConnect = false;
                    return false;
                }
                System.Threading.Thread.Sleep(500);

                // 額定負載狀態
                response = DirectConnection.SendAndReceive(MakeSendBytes(CommandType.F), 48);
                // null表示斷線直接回傳
                if (response != null)
                {
                    ParseCommand(CommandType.F, response);
                    singleConnect = true;
                }
                else
                {
                    singleConnect = false;
                    return false;
                }
            }
            else
            {
                // Server mode sends a READ request with an empty command list and no user. It gets
                // the full ResponseAll in one step instead of three queries.
                string ip = Preferences.Get("connect_ip", null);
                string url = string.Format(UrlFormat.GetDeviceInfo, ip);
                List<byte> list = new List<byte>();
                IPGetInfo ipGetInfo = new IPGetInfo
                {
                    Index = DALSALORComm.SelectIndex,
                    IP = DALSALORComm.SelectIP,
                    MAC = DALSALORComm.SelectMAC,
                    Command = "READ",
                    CommandText = list
                };
                string sendJson = JsonConvert.SerializeObject(ipGetInfo);
                string response = ServerConnection.SendAndReceive(sendJson, url);
                // 斷線回應判斷
                if (string.IsNullOrEmpty(response))
                {
                    // 指令無反應
                    Console.WriteLine(string.Format("{0} Service 有問題 或 連到別的 wifi", DateTime.Now));
                    return false;
                }
                else
                {
                    // Replaces the object built in the constructor, so the Q1 and IF data,
                    // including the MAC that macDataArray uses, now come from the server.
                    Response = JsonConvert.DeserializeObject<ResponseAll>(response);
                }
            }

            // Reached only after three non-null direct replies or one non-empty server reply.
            return true;
        }
        #endregion

        #region (public方式) 轉換指令至二進位資料
        /// <summary>
        /// 轉換指令至二進位資料
        /// </summary>
        /// <param name="commType">指令類型</param>
        /// <returns>byte資料</returns>
        public byte[] MakeSendBytes(CommandType commType)
        {
            switch (commType)
            {
                case CommandType.Q1:
                    return new byte[] { 81, 49, 13 };
                case CommandType.I:
                    return new byte[] { 73, 13 };
                case CommandType.F:
                    return new byte[] { 70, 13 };

                case CommandType.SelfTest:
                    return macDataArray(new byte[] { 84, 13 });
                case CommandType.TestUntilBatteryLow:
                    return macDataArray(new byte[] { 84, 76, 13 });

                case CommandType.Boot:
                    return macDataArray(new byte[] { 67, 13 });
                case CommandType.CancelTest:
                    return macDataArray(new byte[] { 67, 84, 13 });

                case CommandType.Buzzer:
                    return macDataArray(new byte[] { 81, 13 });
            }
            return null;
        }

        /// <summary>
        /// 轉換指令至二進位資料 [擴]
        /// </summary>
        /// <param name="commandType">指令類型</param>
        /// <param name="time">指令時間</param>
        /// <returns>byte資料</returns>
        public byte[] MakeSendBytes(CommandType commandType, float time)
        {
            byte[] arryShutdown;
            char[] snChars;
            string temp;

            // Only ShutDown and TestForSpecifiedTimePeriod are handled; any other type returns
            // null. Both build a letter, two characters taken from time, and a closing 13, then go
            // through macDataArray.
            switch (commandType)
            {
                //設定UPS一段時間後rear outlet將會關閉
                case CommandType.ShutDown:
                    arryShutdown = new byte[4];
                    Console.WriteLine(String.Format("{0} DALSALORComm MSB time={1}", DateTime.Now, time));

                    // 未滿1分鐘時以小數表示 (例如 .2)
                    if (time < 1)
                    {
                        // Below one minute, the leading character of the invariant string is cut.
                        // For example, 0.2 becomes ".2", giving S, '.', '2' and 13. Only the first
                        // two characters are used, so 0.25 also sends ".2".
                        temp = time.ToString(CultureInfo.InvariantCulture).Remove(0, 1);
                        snChars = temp.ToCharArray();
                        arryShutdown[0] = Convert.ToByte('S');
                        arryShutdown[1] = Convert.ToByte(snChars[0]);
                        arryShutdown[2] = Convert.ToByte(snChars[1]);
                        arryShutdown[3] = 13;
                    }
                    else
                    {
                        // From one minute up, the value is padded on the left to at least two
                        // characters. For example, 5 becomes "05" and 10 stays "10", so 5 sends S,
                        // '0', '5' and 13.
                        snChars = time.ToString().Trim().PadLeft(2, '0').ToCharArray();
                        arryShutdown[0] = Convert.ToByte('S');
                        arryShutdown[1] = Convert.ToByte(snChars[0]);
                        arryShutdown[2] = Convert.ToByte(snChars[1]);
                        arryShutdown[3] = 13;
                    }

                    return macDataArray(arryShutdown);

                // 設定測試指定時間的結果
                case CommandType.TestForSpecifiedTimePeriod:
                    arryShutdown = new byte[4];
                    // Uses the same two-character padding as ShutDown but has no below-one-minute
                    // branch. For example, 3 becomes T, '0', '3' and 13.
                    snChars = time.ToString().Trim().PadLeft(2, '0').ToCharArray();
                    arryShutdown[0] = Convert.ToByte('T');
                    arryShutdown[1] = Convert.ToByte(snChars[0]);
                    arryShutdown[2] = Convert.ToByte(snChars[1]);
                    arryShutdown[3] = 13;
                    return macDataArray(arryShutdown);

            }
            return null;
        }

        /// <summary>
        /// 轉換指令至二進位資料 [擴]
        /// </summary>
        /// <param name="commandType">指令類型</param>
        /// <param name="times">指令陣列時間</param>
        /// <returns>byte資料</returns>
        public byte[] MakeSendBytes(CommandType commandType, float[] times)
        {
            byte[] arryShutdown;
            string temp;
            char[] snChars;
            char[] rtnChars;

            switch (commandType)
            {
                // 設定UPS一段時間後rear outlet將會關閉後再經過restart時間將會重新開啟
                case CommandType.ShutDownAndRestart:
                    // Builds nine bytes: S plus two characters from times[0] in the cut form, R
                    // plus four characters from times[1] padded with zeros, then 13. For example,
                    // times {0.5, 5} give ".5" and "0005", so the bytes are S . 5 R 0 0 0 5 13.
                    arryShutdown = new byte[9];
                    temp = times[0].ToString(CultureInfo.InvariantCulture).Remove(0, 1);
                    snChars = temp.ToCharArray();
                    arryShutdown[0] = Convert.ToByte('S');
                    arryShutdown[1] = Convert.ToByte(snChars[0]);
                    arryShutdown[2] = Convert.ToByte(snChars[1]);
                    rtnChars = times[1].ToString().Trim().PadLeft(4, '0').ToCharArray();
                    arryShutdown[3] = Convert.ToByte('R');
                    arryShutdown[4] = Convert.ToByte(rtnChars[0]);
                    arryShutdown[5] = Convert.ToByte(rtnChars[1]);
                    arryShutdown[6] = Convert.ToByte(rtnChars[2]);
                    arryShutdown[7] = Convert.ToByte(rtnChars[3]);
                    arryShutdown[8] = 13;

                    return macDataArray(arryShutdown);
            }
            return null;
        }

        /// <summary>
        /// The mode comes from MainService.ConnectType, not from the caller. In direct mode the
        /// result is the MAC characters, one space, then the command bytes. For example, a
        /// 12-character MAC and a 2-byte command give 15 bytes. The MAC comes from Response.Q1, so
        /// a Q1 parse or a server read must have filled it first.
        /// </summary>
        public byte[] macDataArray(byte[] srcArray)
        {
            char[] macChar = Response.Q1.MACAddress.ToCharArray();
            List<byte> arrayMac = new List<byte>();

            if (MainService.ConnectType == ConnectType.Direct)
            {
                foreach (var item in macChar)
                {
                    arrayMac.Add(Convert.ToByte(item));
                }
                arrayMac.Add((byte)' ');

                byte[] descArray = new byte[arrayMac.ToArray().Length + srcArray.Length];
                Array.Copy(arrayMac.ToArray(), 0, descArray, 0, arrayMac.ToArray().Length);
                Array.Copy(srcArray, 0, descArray, arrayMac.ToArray().Length, srcArray.Length);
                return descArray;
            }
            else
            {
                // In server mode the bytes are only logged and returned unchanged. SendCommand's
                // server branch sends the selected MAC separately in the JSON body.
                Console.Write(string.Format("{0} srcArray=", DateTime.Now));
                foreach (var item in srcArray)
                {
                    Console.Write(item.ToString()+" ");
                }

                Console.WriteLine();
                return srcArray;
            }
        }
        #endregion

        #region ShowCountry
        /// <summary>
        /// Turns a comma-separated number string into a number formatted for the language captured
        /// at startup. With two parts the comma is the decimal mark, so "1,5" becomes 1.5. With
        /// three parts the first comma is dropped, so "1,234,5" becomes 1234.5. A string without
        /// commas is used as is, and null is treated as "0".
        /// </summary>
        public static string showCountry(string value)
        {
            string result = "";
            try
            {
                value = (value == null) ? "0" : value;
                string[] str = value.Split(',');
                if (str.Length == 2)
                {
                    value = str[0] + "." + str[1];
                }
                else if (str.Length == 3)
                {
                    value = str[0] + str[1] + "." + str[2];
                }

                // The G format follows the stored culture, so 1.5 shows as "1,5" under a culture
                // with a comma decimal mark and as "1.5" under one with a point.
                System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CreateSpecificCulture(language);
                if (value != null)
                               {
                    // double.Parse uses the invariant culture, so the "." inserted above is read
                    // as the decimal mark.
                    result = double.Parse(value, CultureInfo.InvariantCulture).ToString("G", ci);
                }
                else result = null;
                str = null;
            
            }
            catch(Exception ex)
            {
                // When parsing fails, the value is parsed again with the current culture and
                // formatted with zh-TW instead. An exception thrown there is not caught.
                Console.WriteLine(string.Format("{0}DALSALORComm showCountry error = {1}", DateTime.Now, ex.Message));
                result = double.Parse(value).ToString("G",
                           CultureInfo.CreateSpecificCulture("zh-TW"));
            }
            return result;
        }
        #endregion
    }
}
