/*
 * Carries the outcome of a sync call: a success flag, an error code and message, partial and
 * incremental success flags, and receipt tracking numbers.
 */
namespace DALSALOR.AccessPoint.RetailApp.Entity.service.Sync
{
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Models;

    public class BaseResponse
    {
        public bool IsSuccessResponse { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public bool IsPartialSucess { get; set; }
        public bool IsIncrementalSuccess { get; set; }
        public List<ReceiptTrackingNumber> TrackingNumbers { get; set; }
    }
}
