/*
 * Data holder for a scan's tracking number, type, retry count and last upload time, plus a shared
 * date-time format constant.
 */
using System;
namespace DALSALOR.AccessPoint.RetailApp.Utils
{
    internal class FailureScans
    {
        public const string DATE_FORMAT_DD_MMM_YYYY_HH_MM_SS = "dd-MMM-yyyy HH:mm:ss";
        public string TrackingNo { get; set; }
        public string ScanType { get; set; }
        public int RetryCount { get; set; }
        public DateTime LastUploadTime { get; set; }
    }
}
