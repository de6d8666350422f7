/*
 * Keeps a page's device table and counters in step with a server while a worker thread sends a
 * query to each online unit in turn. Refresh is hooked to MainService.UpdateEvent by StartUpdate;
 * on each event it reads the device list, rebuilds the rows and copies the global totals. The
 * worker thread started by the Start command writes sendNo, receiveNo, errorNo and the per-MAC
 * dictionaries in MainService, which Refresh and the Zero command read.
 * MainService.commandCountRunning is the only signal between the buttons and the worker, so Stop
 * does not end the thread at once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Input;
using Xamarin.Essentials;
using Newtonsoft.Json;

using DALSALOR.WIFI.Models;
using DALSALOR.WIFI.Communication;
using DALSALOR.WIFI.Connection;
using DALSALOR.WIFI.Services;
using Acr.UserDialogs;
using System.IO;
using Xamarin.Forms;

namespace DALSALOR.WIFI.ViewModels
{
    public class CommandCountViewModel : BaseViewModel
    {
        public List<Item> dalsalorItems;
        /// <summary>
        /// Static, so every instance of this view model sees the same worker and Start will not
        /// launch a second one while it is alive.
        /// </summary>
        public static Thread dalsalorCommand;
        public ICommand StartCommand
        {
            // Each read of the property builds a new Command around the same handler.
            get { return (new Command(OnStartCommand)); }
        }

        public ICommand StopCommand
        {
            get { return (new Command(OnStopCommand)); }
        }

        public ICommand ZeroCommand
        {
            get { return (new Command(OnZeroCommand)); }
        }

        /// <summary>
        /// Resolved on every access and falls back to a MockDataStore when DependencyService
        /// returns null.
        /// </summary>
        public IDataStore<Item> DataStore => DependencyService.Get<IDataStore<Item>>() ?? new MockDataStore();
        public ObservableCollection<Item> Items { get; set; }
        /// <summary>
        /// Totals are held as zero-padded strings and show "00" until the first connected Refresh.
        /// </summary>
        private string total = "00";
        public string Total
        {
            get { return total; }
            set { SetProperty(ref total, value); }
        }

        private string totalOnline = "00";
        public string TotalOnline
        {
            get { return totalOnline; }
            set { SetProperty(ref totalOnline, value); }
        }

        private string totalOffline = "00";
        public string TotalOffline
        {
            get { return totalOffline; }
            set { SetProperty(ref totalOffline, value); }
        }

        private string sendCount = "0";
        public string SendCount
        {
            get { return sendCount; }
            set { SetProperty(ref sendCount, value); }
        }

        private string receiveCount = "0";
        public string ReceiveCount
        {
            get { return receiveCount; }
            set { SetProperty(ref receiveCount, value); }
        }

        private readonly ImageSource imageGreen = ImageSource.FromResource("DALSALOR.WIFI.Resources.green_02.png");
        private readonly ImageSource imageRed = ImageSource.FromResource("DALSALOR.WIFI.Resources.red_02.png");

        /// <summary>
        /// Counts consecutive Refresh calls made while MainService reports no connection.
        /// </summary>
        private int disconnect = 0;

        private bool needRefresh;
        /// <summary>
        /// One static client is shared by Refresh on the UI side and by the worker thread.
        /// </summary>
        public static DALSALORComm DalsalorComm = new DALSALORComm();
        /// <summary>
        /// Replaces the MainService dictionaries with empty ones, so building a new view model
        /// drops every per-MAC count kept before.
        /// </summary>
        public CommandCountViewModel()
        {
            Items = new ObservableCollection<Item>();
            MainService.commandCount = new Dictionary<string, int>();
            MainService.errorCommCount = new Dictionary<string, int>();
        }
        void OnStartCommand(object obj)
        {
            Console.WriteLine("CommandCountVM OnStartCommand 開始下命令~~~~~~~");
            // The flag is set before the liveness check so that a worker still looping reads true
            // on its next check and keeps sweeping.
            MainService.commandCountRunning = true;
            // A worker still running (Start pressed again, or Stop then Start within a sweep) goes on.
            if (dalsalorCommand != null && dalsalorCommand.IsAlive)
                return;
            // Start() passes no argument, so obj is null in commandDALSALOR, which never reads it.
            dalsalorCommand = new Thread(new ParameterizedThreadStart(commandDALSALOR));
            dalsalorCommand.Start();
        }

        void OnStopCommand(object obj)
        {
            Console.WriteLine("CommandCountVM OnStopCommand 停止下命令~~~~~~~");
            // Only clears the flag; the worker sees it before and after each unit, so it can still
            // finish the current request and its 3-second pause.
            MainService.commandCountRunning = false;
        }

        /// <summary>
        /// Resets the global totals and sets each per-MAC count back to zero; the rows show it on
        /// the next Refresh.
        /// </summary>
        void OnZeroCommand(object obj)
        {
            Console.WriteLine("CommandCountVM OnZeroCommand 歸 0 ~~~~~~~");
            MainService.sendNo = 0;
            MainService.receiveNo = 0;
            MainService.errorNo = 0;
            // The keys are copied first so that the dictionary is not enumerated while values are
            // written. Error counts are reset only for MACs that also have a command count.
            foreach (string mac in MainService.commandCount.Keys.ToList())
                MainService.commandCount[mac] = MainService.errorCommCount[mac] = 0;
        }

        public void Refresh(object s, EventArgs e)
        {
            // While disconnected, the first nine consecutive calls only increment the counter;
            // with disconnect going 0 to 9, the tenth call pauses the service and leaves the page.
            if (!MainService.IsConnect)
            {
                if (disconnect < 9)
                {
                    disconnect++;
                    return;
                }
                MainService.Pause();
                // Setting the event to null removes every subscriber, not only this Refresh.
                MainService.UpdateEvent = null;

                Device.BeginInvokeOnMainThread(async () =>
                {
                    // With no Navigation there is no alert and no pop, but the pause and the
                    // detached handlers stay in place.
                    if (Navigation == null) return;

                    await UserDialogs.Instance.AlertAsync("Server is disconnected.", "Error");
                    await Navigation.PopAsync();
                });
                disconnect = 0;
                return;
            }
            else
            {
                // A connected call clears the counter, so only an unbroken run of misses leads to
                // leaving the page.
                disconnect = 0;
                try
                {
                    var deviceList = DalsalorComm.GetDeviceList();
                    Console.WriteLine(string.Format("{0} CommandCOuntVM Refresh deviceList.Count={1}", DateTime.Now, deviceList.Count));
                    needRefresh = NeedRefresh(deviceList);

                    // The totals are counted from Items before this call changes it, so they show
                    // the rows of the previous refresh. For example, 3 rows with 2 online give
                    // "03", "02" and "01"; a value of 3 or more digits is not cut.
                    Total = Items.Count.ToString().PadLeft(2, '0');
                    TotalOnline = Items.Count(item => item.Status == true).ToString().PadLeft(2, '0');
                    TotalOffline = Items.Count(item => item.Status == false).ToString().PadLeft(2, '0');
                    SendCount = MainService.sendNo.ToString();
                    ReceiveCount = MainService.receiveNo.ToString();

                    // Items is matched to deviceList by position, not by MAC. This relies on the
                    // server returning units in the same order on every call. Rows past the end of
                    // a shorter list are units that left.
                    while (Items.Count > deviceList.Count)
                        Items.RemoveAt(Items.Count - 1);
                    // Rows are appended at most one per device, in order, and after the trim Items
                    // never holds more rows than deviceList. The full compare loop below runs once
                    // for each device.
                    deviceList.ForEach(item =>
                    {
                        // Adds the element at the next position of Items; a MAC the worker thread
                        // has counted already keeps its counts.
                        if (Items.Count == deviceList.IndexOf(item))
                        {
                            MainService.commandCount.TryAdd(item.MAC, 0);
                            MainService.errorCommCount.TryAdd(item.MAC, 0);
                            Items.Add(new Item()
                            {
                                Index = Items.Count,        
                                DeviceName = item.DeviceName,
                                Status = item.Status,
                                IP = item.IP,
                                MAC = item.MAC,
                                Image = item.Status ? imageGreen : imageRed,
                                CommandCount = MainService.commandCount[item.MAC],
                                ErrorCount = MainService.errorCommCount[item.MAC],
                            });
                        }
                        // A row is rebuilt when its status or MAC differs from the device at the
                        // same position, or when its shown command count lags the dictionary. A
                        // change only in error count, name or IP does not trigger a rebuild.
                        for (int i = 0; i < Items.Count; i++)
                        {
                            if (Items[i].Status != deviceList[i].Status || Items[i].MAC != deviceList[i].MAC)
                            {
                                Console.WriteLine("Items.Count=" + Items.Count.ToString());
                                // The row is removed and a new one is inserted instead of being
                                // edited in place, so the ObservableCollection raises change
                                // notifications that the list view reacts to.
                                Items.RemoveAt(i);
                                Console.WriteLine("Items.Count=" + Items.Count.ToString());
                                Items.Insert(i, new Item()
                                {
                                    Index = i,
                                    DeviceName = deviceList[i].DeviceName,
                                    Status = deviceList[i].Status,
                                    IP = deviceList[i].IP,
                                    MAC = deviceList[i].MAC,
                                    Image = deviceList[i].Status ? imageGreen : imageRed,
                                    CommandCount = MainService.commandCount[deviceList[i].MAC],
                                    ErrorCount = MainService.errorCommCount[deviceList[i].MAC],
                                });
                                Console.WriteLine("Items.Count=" + Items.Count.ToString());
                            }
                            else if (Items[i].CommandCount != MainService.commandCount[Items[i].MAC])
                            {
                                Items.RemoveAt(i);
                                Items.Insert(i, new Item()
                                {
                                    Index = i,
                                    DeviceName = deviceList[i].DeviceName,
                                    Status = deviceList[i].Status,
                                    IP = deviceList[i].IP,
                                    MAC = deviceList[i].MAC,
                                    Image = deviceList[i].Status ? imageGreen : imageRed,
                                    CommandCount = MainService.commandCount[deviceList[i].MAC],
                                    ErrorCount = MainService.errorCommCount[deviceList[i].MAC],
                                });
                                Console.WriteLine("Items.Count=" + Items.Count.ToString());
                            }
                        }
                    });
                }
                catch (Exception ex)
                {
                    // A failure in the list read or in the row update is logged. Rows already
                    // changed stay changed, and the next event tries again.
                    Console.WriteLine(string.Format("{0} CommandCountVM Refresh error={1}", DateTime.Now, ex.Message));
                }
            }
        }

        /// <summary>
        /// Returns true when the row count differs or when any position differs in name, IP or
        /// status. The count check comes first, so deviceList[i] is always in range for the indexed
        /// Where.
        /// </summary>
        bool NeedRefresh(List<DeviceItem> deviceList)
        {
            if (deviceList.Count != Items.Count)
                return true;
            return Items.Where((t, i) => deviceList[i].DeviceName != t.DeviceName ||
                                         deviceList[i].IP != t.IP ||
                                         deviceList[i].Status != t.Status)
                                         .Any();
        }

        public void StartUpdate()
        {
            // Each call adds another subscription, so calling StartUpdate twice makes Refresh run
            // twice per event.
            MainService.UpdateEvent += Refresh;
            if (!MainService.IsConnect)
            {
                // When not connected, the queue is reset to a single list request, so the first
                // step after Start fetches the device list.
                MainService.ToDoQueue.Clear();
                MainService.ToDoQueue.Enqueue(LoopState.GetListCommand);
            }
            MainService.Start();
        }
        public void StopUpdate()
        {
            // Detaches this Refresh and pauses the service; the worker thread is not affected and
            // runs on until commandCountRunning is cleared.
            try
            {
                MainService.UpdateEvent -= Refresh;
            }
            catch
            { }
            MainService.Pause();
        }

        /// <summary>
        /// Posts jsonString as the body of a JSON request and returns the response body. Any
        /// exception, including the WebException raised for a timeout or an error status, yields an
        /// empty string.
        /// </summary>
        public static string remoteData(string urlString, string jsonString)
        {
            string result = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlString);
                request.ContentType = "application/json";
                request.Method = "POST";
                // Timeout bounds the wait for the request stream and the response, and
                // ReadWriteTimeout bounds each stream read or write, both at 5000 ms.
                request.Timeout = 5000;
                request.ReadWriteTimeout = 5000;//5秒
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(jsonString);
                    streamWriter.Flush();
                    streamWriter.Close();
                }
                var httpResponse = (HttpWebResponse)request.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    result = streamReader.ReadToEnd();
                }
            }
            catch (WebException we)
            {
                Console.WriteLine(string.Format("AppUtility remoteData error = {0}", we));
                result = "";
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("AppUtility remoteData error = {0}", ex));
                Console.WriteLine("AppUtility remoteData error = " + ex.Message);
            }
            return result;

        }

        /// <summary>
        /// Builds the per-unit query as JSON: the unit's number, IP and MAC, the fixed "COMMAND"
        /// verb, a payload of the bytes for 'Q' and carriage return, and the saved user name, which
        /// is null if no preference was stored.
        /// </summary>
        string commandTest(int no, string ip, string mac)
        {
            string userName;
            userName = Preferences.Get("username", null);

            List<Byte> commandText = new List<byte>();
            commandText.Add(Convert.ToByte('Q'));
            commandText.Add(Convert.ToByte('\r'));

            IPGetInfo ipGetInfo = new IPGetInfo()
            {
                Index = no,
                IP = ip,
                MAC = mac,
                Command = "COMMAND",
                CommandText = commandText,
                User = userName
            };

            return JsonConvert.SerializeObject(ipGetInfo);
        }

        /// <summary>
        /// Worker thread body. It sweeps the device list repeatedly while commandCountRunning is true,
        /// sending one query per online unit.
        /// </summary>
        void commandDALSALOR(object obj)
        {
            string ip;
            // The server address is read once per thread start, so a changed connect_ip only takes
            // effect after Stop and a new Start once this thread has ended.
            ip = Preferences.Get("connect_ip", null);
            string urlString = string.Format(UrlFormat.GetDeviceInfo, ip);
            string postString = "", responseJsonString = "";
            while (MainService.commandCountRunning)
            {
                // The list is fetched again at the start of every sweep, so units that appear or
                // drop offline take effect on the next pass.
                var deviceList = DalsalorComm.GetDeviceList();
                foreach (var item in deviceList)
                {
                    Console.WriteLine(string.Format("{0} COmmandCountVM commandDALSALOR item.No={1} IP={2} MAC={3}",DateTime.Now,item.No,item.IP,item.MAC));
                    // Offline units are skipped with no pause. Each online unit costs one request
                    // plus a 3-second sleep, so 4 online units with quick replies take about 12
                    // seconds per sweep, and each MAC's count rises by one per sweep.
                    if (item.Status && MainService.commandCountRunning)
                    {
                        string strJson = commandTest( item.No, item.IP, item.MAC);
                        Console.WriteLine(string.Format("{0} CommandCountVm commandDALSALOR url={1}", DateTime.Now, ip));
                        Console.WriteLine(string.Format("{0} CommandCountVm commandDALSALOR urlString={1}", DateTime.Now, urlString));
                        // The query JSON is AES-encrypted and placed in the command field of a
                        // wrapper object, which is then serialized again as the POST body.
                        postString = JsonConvert.SerializeObject(new CVIPGetInfo()
                        {
                            command = AesCryptography.Encrypt(strJson)
                        });
                        Console.WriteLine(string.Format("{0} CommandCountVm commandDALSALOR postString={1}", DateTime.Now, postString));
                        // Counts are raised before the request is sent, so SendCount minus
                        // ReceiveCount includes any request still in flight. A MAC not counted yet
                        // (not listed yet, or after Return Zero) starts from zero.
                        MainService.sendNo++;
                        // GetValueOrDefault returns 0 for an absent MAC, so the first send for a
                        // unit stores 1.
                        int count = MainService.commandCount.GetValueOrDefault(item.MAC);
                        count++;
                        MainService.commandCount[item.MAC] = count;
                        Console.WriteLine(string.Format("{0} CommandCountVm commandDALSALOR MainService.commandCount[item.MAC]={1}", DateTime.Now, MainService.commandCount[item.MAC]));
                        responseJsonString = remoteData(urlString, postString);
                        // Any non-empty body counts as received; its content is not parsed. An
                        // empty body, a timeout or an error status all raise errorNo and the
                        // unit's error count.
                        if (!string.IsNullOrEmpty(responseJsonString))
                            MainService.receiveNo++;
                        else
                        {
                            MainService.errorNo++;

                            int errcount = MainService.errorCommCount.GetValueOrDefault(item.MAC);
                            errcount++;
                            MainService.errorCommCount[item.MAC] = errcount;
                        }
                        Console.WriteLine(string.Format("{0} CommandCountVm commandDALSALOR responseJsonString={1}", DateTime.Now, responseJsonString));
                        Thread.Sleep(3000);
                    }
                    // Leaves the sweep as soon as Stop is seen; the while condition is then false
                    // and the thread ends.
                    if (!MainService.commandCountRunning)
                    {
                        break;
                    }
                }
            }
        }
    }
}
