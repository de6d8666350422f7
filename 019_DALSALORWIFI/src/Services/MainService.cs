using System;
using System.Collections;
using System.Collections.Generic;
using DALSALOR.WIFI.Communication;
using DALSALOR.WIFI.Connection;
using DALSALOR.WIFI.Models;
using System.Windows;
using Xamarin.Essentials;
using System.Net.Sockets;
using Xamarin.Forms.Internals;
using Xamarin.Forms;
using System.Threading;

namespace DALSALOR.WIFI.Services
{
    public static class MainService
    {
        /// <summary>
        /// Raised from the worker thread with a null sender after each poll, so handlers must
        /// switch to the main thread for UI work.
        /// </summary>
        public static EventHandler UpdateEvent;
        public static DALSALORComm DalsalorComm = new DALSALORComm();
        public static ConnectType ConnectType = ConnectType.Direct;
        public static bool IsConnect = false;
        public static bool pageConnect = false;
        static Thread UpdateThread = new Thread(new ThreadStart(DoWork));
        /// <summary>
        /// Holds boxed LoopState values; the loop dequeues one per pass, and the list view model
        /// clears it to force a GetList.
        /// </summary>
        public static Queue ToDoQueue = new Queue();
        /// <summary>
        /// Holds byte[] payloads; DoWork casts each dequeued item to byte[], so anything else
        /// placed here throws at that cast.
        /// </summary>
        public static Queue CommandQueue = new Queue();
        public static List<DeviceItem> ItemList;
        public static List<DeviceItem> commItemList;
        private static int errorCount = 0;
        public static bool isCommListView = false;
        public static Dictionary < string ,int > commandCount;
        public static Dictionary<string, int> errorCommCount;
        public static bool commandCountRunning = false;
        public static int sendNo = 0;
        public static int receiveNo = 0;
        public static int errorNo = 0;
        public static bool IsListView = false;
        private static bool stop = false;
        /// <summary>
        /// Starts true, so the worker does nothing until Start is called.
        /// </summary>
        private static bool pause = true;
        private const int DALSALORPageDelay = 300;
        private const int DeviceListDelay = 1000;
        /// <summary>
        /// Stays 0 until the first non-Server GetInfo pass, which forces singleConnect to true once
        /// and then counts up; it is never reset here.
        /// </summary>
        public static int singleConnectStatus = 0;
        public static void Init()
        {
            Console.WriteLine(string.Format("{0} MainService Init MainService.IsConnect{1}", DateTime.Now , IsConnect));
            if (!UpdateThread.IsAlive)
            {
                UpdateThread.Start();
                UpdateThread.IsBackground = true;
            }
        }
        public static void Start()
        {
            pause = false;
        }
        /// <summary>
        /// Ends the outer loop for good by setting stop, then drops the connection as Pause does.
        /// If closing the first socket throws, the second Close is skipped and the error is only
        /// logged.
        /// </summary>
        public static void Stop()
        {
            stop = true;
            pause = true;
            try
            {
                IsConnect = false;
                TimeOutSocket.socketClient.Close();
                DirectConnection.socket.Close();
            }
            catch (Exception error)
            {
                Console.WriteLine(string.Format("{0} MainService Stop error={1}", DateTime.Now , error.Message));
            }
        }
        /// <summary>
        /// Parks the worker and marks the link down before closing the sockets, so a later Start
        /// begins in the disconnected branch, where TestConnect must succeed before any poll runs.
        /// </summary>
        public static void Pause()
        {
            pause = true;
            try
            {
                IsConnect = false;
                TimeOutSocket.socketClient.Close();
                DirectConnection.socket.Close();
            }
            catch (Exception error)
            {
                Console.WriteLine(string.Format("{0} MainService Stop error={1}", DateTime.Now , error.Message));
            }
        }
        private static void DoWork()
        {
            int delayTime = 100;
            // While pause is true the inner loop is skipped and this outer loop keeps cycling
            // until Start or Stop is called.
            while(!stop)
            {
                while(!pause)
                {
                    if(IsConnect)
                    {
                        // Commands win over polling only at this point: a queued byte[] makes the
                        // next pass Command, otherwise Idle picks a poll.
                        if (ToDoQueue.Count == 0)
                        {
                            ToDoQueue.Enqueue((CommandQueue.Count == 0) ? LoopState.Idle : LoopState.Command);
                        }

                        var current = ToDoQueue.Dequeue();
                        if (current is LoopState state)
                        {
                            switch (state)
                            {
                                // Idle only chooses the next step and its delay. Example: in
                                // Server mode with IsListView true, Idle and GetList alternate
                                // with 1000 ms sleeps, so the list is fetched about every 2 s; on
                                // the device page, Idle and GetInfo alternate at 300 ms, about
                                // every 600 ms.
                                case LoopState.Idle:
                                    if (ConnectType == ConnectType.Server && (IsListView || isCommListView))
                                    {
                                        if(IsListView)
                                        {
                                            delayTime = DeviceListDelay;
                                            ToDoQueue.Enqueue(LoopState.GetList);
                                        }
                                        else
                                        {
                                            delayTime = DeviceListDelay;
                                            ToDoQueue.Enqueue(LoopState.GetListCommand);
                                        }
                                    }
                                    else
                                    {
                                        delayTime = DALSALORPageDelay;
                                        ToDoQueue.Enqueue(LoopState.GetInfo);
                                    }
                                    break;
                                case LoopState.GetInfo:
                                    // Both branches below assign IsConnect again, so this value
                                    // only feeds the log; the call still runs GetInfo and, if that
                                    // returns false, TestConnect with its failure counter.
                                    IsConnect = DalsalorComm.GetInfo(ConnectType) || TestConnect();
                                    Console.WriteLine(string.Format("{0} MainService DoWork IsConnect={1}", DateTime.Now , IsConnect));
                                    Console.WriteLine(string.Format("{0} MainService DoWork SelectMAC={1}", DateTime.Now , DALSALORComm.SelectMAC));
                                    Console.WriteLine(string.Format("{0} MainService DoWork SelectStatus={1}", DateTime.Now , DALSALORComm.SelectStatus));
                                    if (ConnectType == ConnectType.Server)
                                    {
                                        // In Server mode the link counts as up only while the
                                        // selected device's MAC reports Status true in a freshly
                                        // fetched device list.
                                        dalsalorConnection(DALSALORComm.SelectMAC);
                                        IsConnect = DALSALORComm.SelectStatus;
                                    }
                                    else
                                    {
                                        Console.WriteLine(string.Format("{0} MainService DoWork singleConnect={1}", DateTime.Now , DALSALORComm.singleConnect));
                                        // Forces singleConnect to true on the first pass only, so
                                        // the first direct poll reports connected whatever
                                        // DALSALORComm set before.
                                        if (singleConnectStatus == 0)
                                        {
                                            DALSALORComm.singleConnect = true;
                                            singleConnectStatus++;
                                        }
                                        Console.WriteLine(string.Format("{0} MainService DoWork singleConnectStatus={1}", DateTime.Now , singleConnectStatus));
                                        IsConnect = DALSALORComm.singleConnect;
                                    }
                                    UpdateEvent?.Invoke(null , EventArgs.Empty);
                                    break;
                                case LoopState.GetList:
                                    ItemList = DalsalorComm.GetDeviceList();
                                    // A null list counts as a failure, and TestConnect then
                                    // decides whether that failure ends the connection.
                                    IsConnect = ItemList != null || TestConnect();
                                    UpdateEvent?.Invoke(null, EventArgs.Empty);
                                    break;
                                case LoopState.Command:
                                    // Checks the queue again before dequeuing; a Command pass
                                    // raises no UpdateEvent.
                                    if(CommandQueue.Count != 0)
                                    DalsalorComm.SendCommand(ConnectType, (byte[])CommandQueue.Dequeue());
                                    break;
                                case LoopState.GetListCommand:
                                    commItemList = DalsalorComm.GetDeviceList();
                                    IsConnect = commItemList != null || TestConnect();
                                    UpdateEvent?.Invoke(null, EventArgs.Empty);
                                    break;
                            }
                        }
                    }
                    else
                        IsConnect = TestConnect();

                    Thread.Sleep(delayTime);
                }
            }
        }
        /// <summary>
        /// Refreshes ItemList and copies into SelectStatus the Status of the entry whose MAC equals
        /// selectMAC. With several matches the last one wins, and with none SelectStatus keeps its
        /// old value. A null list throws inside the loop, and the catch sets SelectStatus to false.
        /// </summary>
        private static void dalsalorConnection(string selectMAC)
        {
            try
            {
                ItemList = DalsalorComm.GetDeviceList();
                foreach (DeviceItem item in ItemList)
                {
                    if (item.MAC == selectMAC)
                        DALSALORComm.SelectStatus = item.Status;
    }
            }
            catch(Exception error)
            {
                Console.WriteLine(string.Format("{0} MainService dalsalorConnection error={1}", DateTime.Now , error));
                Console.WriteLine(string.Format("{0} MainService dalsalorConnection error={1}", DateTime.Now , error.Message));
                DALSALORComm.SelectStatus = false;
            }
        }
        /// <summary>
        /// Direct mode asks DirectConnection; other modes tolerate failures by count. errorCount is
        /// never reset on success, so failures need not be consecutive: the first and second calls
        /// return true, and the third returns false and resets the counter to 0.
        /// </summary>
        private static bool TestConnect()
        {
            Console.WriteLine(string.Format("{0} MainService TestConnect errorCount1={1}", DateTime.Now , errorCount));
            if (ConnectType == ConnectType.Direct)
                return DirectConnection.TestConnect();
            else if (++errorCount < 3)
            {
                Console.WriteLine(string.Format("{0} MainService TestConnect errorCount2={1}", DateTime.Now , errorCount));
                return true;
            }
            else
            {
                Console.WriteLine(string.Format("{0} MainService TestConnect errorCount2={1}", DateTime.Now , errorCount));
                errorCount = 0;
                return false;
            }
        }
    }
}
