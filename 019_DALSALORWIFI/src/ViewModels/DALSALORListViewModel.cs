/*
 * Mirrors the device list held by MainService into the observable Items collection for a list
 * page, and keeps four totals: all units, online-normal units, alarm units and offline units.
 * StartUpdate attaches Refresh to MainService.UpdateEvent and starts the service loop, and
 * StopUpdate detaches it and pauses the loop. Each Refresh first checks the connection. It then
 * compares the service list with Items and appends new rows or replaces rows whose status, alarm
 * state or MAC changed. The normal and alarm totals come from running counters adjusted per row
 * change, while the offline total is recounted from Items every pass.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using DALSALOR.WIFI.Communication;
using DALSALOR.WIFI.Connection;
using DALSALOR.WIFI.Views;
using DALSALOR.WIFI.Models;
using Acr.UserDialogs;
using Newtonsoft.Json;
using DALSALOR.WIFI.Services;

namespace DALSALOR.WIFI.ViewModels
{
    public class DALSALORListViewModel : BaseViewModel
    {
   
        /// <summary>
        /// Each read builds a new Command that pushes the command count page onto the navigation
        /// stack.
        /// </summary>
        public ICommand CommTestCommand
        {
            get
            {
                return new Command(OnCommTestCommand);
            }
        }

        /// <summary>
        /// Resolved on every read: the registered IDataStore&lt;Item&gt; service if there is one,
        /// otherwise a new MockDataStore.
        /// </summary>
        public IDataStore<Item> DataStore => DependencyService.Get<IDataStore<Item>>() ?? new MockDataStore();
        public ObservableCollection<Item> Items { get; set; }

        /// <summary>
        /// Totals start as "00" and are always stored as strings padded to at least two digits.
        /// </summary>
        private string total = "00";
        private string totalOnline = "00";
        private string totalAlarm = "00";
        private string totalOffline = "00";
        private bool needRefresh;
        private readonly ImageSource imageGreen = ImageSource.FromResource("DALSALOR.WIFI.Resources.E-01.png");
        private readonly ImageSource imageAlarm = ImageSource.FromResource("DALSALOR.WIFI.Resources.G-01.png");
        private readonly ImageSource imageRed = ImageSource.FromResource("DALSALOR.WIFI.Resources.F-01.png");
        /// <summary>
        /// Scratch values for the row being built in Refresh, set only when the unit is online;
        /// offline rows use fixed text, orange and the red image instead.
        /// </summary>
        private string AlarmTitle;
        private Color AlarmColor;
        private ImageSource titleIcon;
        /// <summary>
        /// Set by checkAlarmStatus; Refresh clears it after each row it adds or replaces.
        /// </summary>
        private bool dalsalorAlarmStatus = false;
        /// <summary>
        /// Running counts kept across Refresh calls. Each added or replaced online row raises the
        /// normal or alarm count, and a replaced or dropped row lowers the count matching its old
        /// title. errorNum is only ever raised, when an offline row is appended.
        /// </summary>
        private int normalNum = 0;
        private int errorNum = 0;
        private int alarmNum = 0;
        public string Total
        {
            get => total;
            set => SetProperty(ref total, value);
        }
        public string TotalOnline
        {
            get => totalOnline;
            set => SetProperty(ref totalOnline, value);
        }
        public string TotalAlarm
        {
            get => totalAlarm;
            set => SetProperty(ref totalAlarm, value);
        }
        public string TotalOffline
        {
            get => totalOffline;
            set => SetProperty(ref totalOffline, value);
        }
        public DALSALORListViewModel()
        {
            Items = new ObservableCollection<Item>();
        }
        private async void OnCommTestCommand(object obj)
        {
            await Navigation.PushAsync(new CommandCountPage());
        }
        /// <summary>
        /// Has the EventHandler shape so it can be attached to MainService.UpdateEvent.
        /// </summary>
        public void Refresh(object s , EventArgs e)
        {
            // When the link is down, the loop is paused and every UpdateEvent handler is dropped,
            // not just this one. The alert and page pop then run on the UI thread, and Items is
            // left untouched.
            if (!MainService.IsConnect)
            {
                MainService.Pause();
                MainService.UpdateEvent = null;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The page may already have no navigation; the alert and pop are skipped then.
                    if (Navigation == null) return;
                    await UserDialogs.Instance.AlertAsync("Communication Disconnect", "Error");
                    await Navigation.PopAsync();
                });
                return;
            }
            try
            {
                Console.WriteLine(string.Format("{0} DALSALORListVM Refresh SelectStatus={1}", DateTime.Now , DALSALORComm.SelectStatus));

                // Nothing is rebuilt when the counts match and every row agrees with the service
                // list on name, MAC, status and alarm state.
                needRefresh = NeedRefresh();
                if (MainService.ItemList == null || !needRefresh)
                    return;
                foreach (DeviceItem item in MainService.ItemList)
                {
                    // IndexOf gives this unit's position in the service list; when it equals
                    // Items.Count, the unit has no row yet and one is appended. For example, with
                    // 3 rows the unit at position 3 becomes the fourth row.
                    if (Items.Count == MainService.ItemList.IndexOf(item))
                    {
                        Console.WriteLine(string.Format("{0} UPSLVM Refresh item.Status={1}", DateTime.Now , item.Status));
                        Console.WriteLine(string.Format("{0} UPSLVM Refresh item.AlarmStatus={1}", DateTime.Now , item.AlarmStatus));
                        // Online units get Alarm or Normal from AlarmStatus and raise that count;
                        // offline units only raise errorNum and get the Disconnection text below.
                        if (item.Status)
                        {
                            if (item.AlarmStatus)
                            {
                                AlarmTitle = "Alarm";
                                AlarmColor = Color.Red;
                                titleIcon = imageAlarm;
                                alarmNum++;
                            }
                            else
                            {
                                AlarmTitle = "Normal";
                                AlarmColor = Color.FromRgb(35, 255, 1);
                                titleIcon = imageGreen;
                                normalNum++;
                            }
                        }
                        else
                            errorNum++;
                        Items.Add(new Item() {
                            Index = item.No,
                            DeviceName = item.DeviceName,
                            Status = item.Status,
                            AlarmStatus = item.AlarmStatus,
                            AlarmTitle = item.Status ? AlarmTitle : "Disconnection ",
                            StatusColor = item.Status ? AlarmColor : Color.Orange,
                            IP = item.IP,
                            MAC = item.MAC,
                            Image = item.Status ? titleIcon : imageRed
                        });
                        dalsalorAlarmStatus = false;
                    }
                    else
                    {
                        // Existing rows are looked up by the unit's No rather than its list
                        // position, and are rebuilt when status, alarm state or MAC differ.
                        if (Items[item.No].Status != item.Status || Items[item.No].AlarmStatus != item.AlarmStatus || Items[item.No].MAC != item.MAC)
                        {
                            if (item.Status)
                            {
                                if (item.AlarmStatus == true)
                                {
                                    AlarmTitle = "Alarm";
                                    AlarmColor = Color.Red;
                                    titleIcon = imageAlarm;
                                    alarmNum++;
                                }
                                else
                                {
                                    AlarmTitle = "Normal";
                                    AlarmColor = Color.FromRgb(35, 255, 1);
                                    titleIcon = imageGreen;
                                    normalNum++;
                                }
                                // The old row's title tells which count it was in, and taking it
                                // out of that count keeps the totals in step with the rows.
                                // Example: a unit going from Normal to Alarm adds one to alarmNum
                                // above and takes one from normalNum here.
                                if (Items[item.No].AlarmTitle == "Alarm")
                                {
                                    alarmNum--;
                                }
                                else if(Items[item.No].AlarmTitle == "Normal")
                                {
                                    normalNum--;
                                }
                            }
                            else
                            {
                                // Going offline only removes the old row from its Normal or Alarm
                                // count; an old Disconnection title matches neither.
                                if (Items[item.No].AlarmTitle == "Alarm")
                                {
                                    alarmNum--;
                                }
                                else if (Items[item.No].AlarmTitle == "Normal")
                                {
                                    normalNum--;
                                }
                            }
                            Console.WriteLine("Items.Count=" + Items.Count.ToString());
                            // Removing and inserting at the same index makes the collection raise
                            // change events, so the bound list redraws that row.
                            Items.RemoveAt(item.No);
                            Console.WriteLine("Items.Count=" + Items.Count.ToString());
                            Items.Insert(item.No, new Item() {
                                Index = MainService.ItemList[item.No].No,
                                DeviceName = item.DeviceName,
                                Status = item.Status,
                                AlarmStatus = item.AlarmStatus,
                                AlarmTitle = item.Status ? AlarmTitle : "Disconnection ",
                                StatusColor = item.Status ? AlarmColor : Color.Orange,
                                IP = item.IP,
                                MAC = item.MAC,
                                Image = item.Status ? titleIcon : imageRed
                            });
                            Console.WriteLine("Items.Count=" + Items.Count.ToString());
                            dalsalorAlarmStatus = false;
                        }
                    }
                }
                // Rows past the end of a shorter list are units that left; their counts go with them.
                while (Items.Count > MainService.ItemList.Count)
                {
                    // Each trailing row dropped comes off the count named by its title, as
                    // replaced rows do above.
                    if (Items[Items.Count - 1].AlarmTitle == "Alarm")
                        alarmNum--;
                    else if (Items[Items.Count - 1].AlarmTitle == "Normal")
                        normalNum--;
                    Items.RemoveAt(Items.Count - 1);
                }
                // PadLeft pads to at least two characters: 7 becomes "07", while 123 stays "123".
                Total = Items.Count.ToString().PadLeft(2, '0');
                // Unlike the online and alarm totals, which come from the running counters, the
                // offline total is recounted from the rows.
                TotalOffline = Items.Count(item => item.Status == false).ToString().PadLeft(2, '0');
                TotalOnline = normalNum.ToString().PadLeft(2, '0');
                TotalAlarm = alarmNum.ToString().PadLeft(2, '0');
            }
            catch (Exception error)
            {
                // A failure is only logged. Rows changed before it stay changed, and the totals
                // keep their previous values because they are set last.
                Console.WriteLine(string.Format("{0} DALSALORListVM Refresh error={1}", DateTime.Now , error.Message));
            }
        }
        /// <summary>
        /// Sends a READ request for one unit, by index and MAC with an empty byte list, to the
        /// address stored under connect_ip, and waits for the reply. Each meter entry overwrites
        /// dalsalorAlarmStatus, so the result is true only when the last listed meter reads Battery
        /// Abnormal, Utility Fail or Battery Low. A null response gives false.
        /// </summary>
        private void checkAlarmStatus(int no , string mac)
        {
            Console.WriteLine(string.Format("DIVC checkAlarmStatus no={0}", no));
            Console.WriteLine("DIVC checkAlarmStatus mac=" + mac);
            var ip = Xamarin.Essentials.Preferences.Get("connect_ip", null);
            var url = string.Format(UrlFormat.GetDeviceInfo, ip);
            ResponseAll mRAll = new ResponseAll();
            var ByteList = new System.Collections.Generic.List<byte>();
            IPGetInfo dataModel = new IPGetInfo() { Index = no, IP = null, MAC = mac, Command = "READ", CommandText = ByteList, User = null };
            string sendMsg = JsonConvert.SerializeObject(dataModel);
            string getData = ServerConnection.SendAndReceive(sendMsg, url);
            mRAll = JsonConvert.DeserializeObject<ResponseAll>(getData);
            Console.WriteLine(string.Format("{0} DALSALORListVM checkAlarmStatus Response={1}", DateTime.Now , mRAll));
            if(mRAll != null)
            {
                foreach(var item in mRAll.Q1.ListMeter)
                {
                    Console.WriteLine("Meter=" + item.Meter);
                    if(item.Meter.ToString() == "Battery Abnormal")
                    {
                        dalsalorAlarmStatus = true;
                    }
                    else if (item.Meter.ToString() == "Utility Fail")
                    {
                        dalsalorAlarmStatus = true;
                    }
                    else if (item.Meter.ToString() == "Battery Low")
                    {
                        dalsalorAlarmStatus = true;
                    }
                    else
                        dalsalorAlarmStatus = false;
                }
            }
            else
                dalsalorAlarmStatus = false;
        }
        bool NeedRefresh()
        {
            // Rows are compared by position. The count check comes first so that indexing ItemList
            // with each row's position stays in range.
            if (MainService.ItemList.Count != Items.Count)
                return true;

            return Items.Where((t, i) => !(MainService.ItemList[i].DeviceName == t.DeviceName &&
                                           MainService.ItemList[i].MAC == t.MAC &&
                                           MainService.ItemList[i].Status == t.Status &&
                                           MainService.ItemList[i].AlarmStatus == t.AlarmStatus)).Any();
        }
        public void StartUpdate()
        {
            // If the link is down, the work queue is reset to a single GetList step, so the loop
            // fetches the device list before anything else once Start runs.
            MainService.UpdateEvent += Refresh;
            if (!MainService.IsConnect)
                {
                MainService.ToDoQueue.Clear();
                MainService.ToDoQueue.Enqueue(LoopState.GetList);
            }

            MainService.Start();
        }

        public void StopUpdate()
        {
            try
            {
                // Any exception from detaching is swallowed so that Pause still runs.
                MainService.UpdateEvent -= Refresh;
            }
            catch { }
            MainService.Pause();
        }
    }
}
