/*
 * Device identity and output ratings, all held as strings, so callers must parse any numeric field
 * such as BatteryVoltage before using it.
 */
using System;

namespace DALSALOR.WIFI.Models
{
    public class ResponseIF
    {
        public string CompanyName { get; set; }
        public string DALSALORModel { get; set; }
        public string Version { get; set; }
        public string MACAddress { get; set; }
        public string OutputRatingVoltage { get; set; }
        public string OutputRatingCurrent { get; set; }
        public string OutputRatingFrequency { get; set; }
        public string BatteryVoltage { get; set; }
        public string FMacCode { get; set; }
    }
}
