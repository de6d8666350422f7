/*
 * Defines three BaseModel records for consolidation. The first gathers what a print step needs:
 * program, tracking, drop-off and customer text, the raw label string with its LabelFormat, and
 * whichever web-service response, package info or error produced it. The second holds a drop-off
 * with its label format, NetworkMode and an upload flag. The third tracks acceptance, scan state
 * and a retry count for a tracking number. None of them holds logic or shared state, so fields may
 * be set in any order.
 */
using DALSALOR.AccessPoint.RetailApp.Utils;

namespace DALSALOR.AccessPoint.RetailApp.Entity
{
    public class ConsolidationPrintData : BaseModel
    {
        public string ProgramValue { get; set; }
        public string TrackingNumberValue { get; set; }
        public string DropOffDateValue { get; set; }
        public string CustomerName { get; set; }
        public string CustomerContact { get; set; }
        public string CodeValue { get; set; }

        /// <summary>
        /// IsOffline and IsAlreadyPrinted are independent flags, and nothing here stops both from
        /// being true at once.
        /// </summary>
        public bool IsOffline { get; set; }
        public bool IsAlreadyPrinted { get; set; }

        public string LabelString { get; set; }

        public LabelFormat LabelType { get; set; }

        /// <summary>
        /// Response, PackageInfoResp and ErrorResponse are separate references that default to
        /// null, so a reader has to check which of them is set.
        /// </summary>
        public Webservice.Models.AccessPointRESTEntity.ConsolidateReturnResponse Response { get; set; }
        public service.AccessPointService.GetPackageInfoResp PackageInfoResp { get; set; }
        public Webservice.Models.Error ErrorResponse { get; set; }
        /// <summary>
        /// IsPartialSuccess sits beside ErrorResponse, so one record can carry both an error and a
        /// partial result.
        /// </summary>
        public bool IsPartialSuccess { get; set; }
    }

    public class ConsolidationOfflineData : BaseModel
    {
        public string TrackingNumber { get; set; }
        public string DropOffTime { get; set; }
        public string DropOffType { get; set; }
        public LabelFormat LabelFormat { get; set; }
        public NetworkMode NetworkMode { get; set; }
        /// <summary>
        /// UploadStatus defaults to false, so a new record reads as not uploaded until it is set.
        /// </summary>
        public bool UploadStatus { get; set; }
        public string ProgramValue { get; set; }
        public string CustomerName { get; set; }
        public string CustomerContact { get; set; }
    }
    public class ConsolidationOnlineData : BaseModel
    {
        public string TrackingNumber { get; set; }
        public bool AcceptStatus { get; set; }
        public bool ScanStatus { get; set; }
        /// <summary>
        /// RetryCount starts at 0, and this class never changes it.
        /// </summary>
        public int RetryCount { get; set; }
        public string DropOffTime { get; set; }
        public bool DoNotConsolidateFlag { get; set; }
        public string RMAID { get; set; }
        public string CartonSortType { get; set; }      
    }
}
