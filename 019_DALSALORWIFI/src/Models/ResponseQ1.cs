/*
 * Live-readings section of the device-info reply; most readings arrive as strings, while Buzzer
 * and WifiConnectTime are typed.
 */
using System.Collections.Generic;

namespace DALSALOR.WIFI.Models
{
    public class ResponseQ1
    {
        public string InputVoltage { get; set; }
        public string InputFaultVoltage { get; set; }
        public string OutputVoltage { get; set; }
        public string OutputLoadPercentage { get; set; }
        public string InputFrequency { get; set; }
        public string BatteryCapacity { get; set; }
        public string Temperature { get; set; }
        public bool Buzzer { get; set; }
        public string MACAddress { get; set; }
        /// <summary>
        /// checkAlarmStatus walks these entries and compares each Meter text with fixed phrases
        /// such as "Battery Low".
        /// </summary>
        public List<Q1DalsalorMeter> ListMeter { get; set; }
        public double WifiConnectTime { get; set; }
    }
    public class Q1DalsalorMeter
    {
        public string Meter { get; set; }
    }
}
