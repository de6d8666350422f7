/*
 * Handles the vendor store library's service connection. Once connected, it reads the store
 * number, a device token from a named file and the device serial number. It cleans each value and
 * publishes it on static Utility properties. Whether the device counts as a ZalneRia device
 * depends on the cleaned store number, and success or failure is logged to both the app logger and
 * the vendor log helper.
 */
using System;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Droid;
using DALSALOR.AccessPoint.RetailApp.Utils;
using DALSALOR.AccessPoint.RetailApp.Interface;

using LogLevel = DALSALOR.AccessPoint.RetailApp.Interface.LogLevel;
using SolmetorLib = Com.Zalneria.Vendorutils.Lib.Store;

namespace DALSALOR.AccessPoint.RetailApp.Droid.Helpers
{
    using Utility = DALSALOR.AccessPoint.RetailApp.Utils.Utility;

    public class SolmetorServiceCallback : Java.Lang.Object, Com.Zalneria.Vendorutils.Lib.Util.IServiceCallback
    {
        public void OnConnected()
        {
            try
            {
		        // The flag is reset first so that an exception thrown below leaves it false
		        // instead of a value from an earlier connection.
		        Utility.IsZalneRiaDevice = false;

                Utility.StoreNumber = SolmetorLib.StoreUtil.StoreNumber;
                // The patterns match the two-character text backslash-r and backslash-n. Leading
                // zeros are stripped next, so "00420" becomes "420" and "000" becomes empty, which
                // makes the flag below false.
                Utility.StoreNumber = Utility.StoreNumber.Replace("\\r", "").Replace("\\n", "").TrimStart('0').Trim();
                Utility.IsZalneRiaDevice = Utility.StoreNumber != null && Utility.StoreNumber.Trim().Length > 0;

                Utility.DeviceKey = SolmetorLib.StoreUtil.GetTokenFromFile("dalsalor_auth.txt");
                Utility.DeviceKey = Utility.DeviceKey.Replace("\\r", "").Replace("\\n", "").Trim();
                Utility.SolmetorDeviceSerialNumber = SolmetorLib.StoreUtil.SerialNumber;
                Utility.SolmetorDeviceSerialNumber = Utility.SolmetorDeviceSerialNumber.Replace("\\r", "").Replace("\\n", "").Trim();
                

                string message = "SolmetorServiceCallBack OnConnected: StoreNumber = " + Utility.StoreNumber + ", SolmetorDeviceSerialNumber = " + Utility.SolmetorDeviceSerialNumber;
                App.Container.Resolve<ILogger>().Log(LogLevel.Info, message);
                UtilityHelper.SOLMETORLogUtil_Info("SolmetorServiceCallBack::OnConnected()", message);
            }
            catch(Exception ex)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "SOLMETORServiceCallBack OnConnected", "Failed to Read ZalneRianumber / DeviceKey or Serialnumber from SOLMETOR lib.");
                UtilityHelper.SOLMETORLogUtil_Error("SolmetorServiceCallBack OnConnected", "Failed to read ZalneRianumber / Devicekey or Serialnumber from SOLMETOR lib.", ex);
            }
        }
    }
}
