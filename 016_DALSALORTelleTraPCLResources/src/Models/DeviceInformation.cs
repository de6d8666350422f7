/*
 * Device and app details kept in static properties, so the whole process shares one set of values;
 * each stays null, or the enum default, until assigned.
 */
using DALSALOR.TelleTra.PCL.Resources.Enumerations;

namespace DALSALOR.TelleTra.PCL.Resources.Models
{
    public class DeviceInformation
    {
        public static string AppVersion { get; set; }
        public static string DeviceModel { get; set; }
        public static string DeviceOS { get; set; }
        public static string Brand { get; set; }
        public static string Carrier { get; set; }
        public static OSTypEnum OSType { get; set; }
        public static string NetworkCode { get; set; }
    }
}
