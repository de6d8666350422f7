/*
 * Extends BaseResponse with one settable LabellessReturnDtls property, which is null until it is
 * assigned.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;

namespace DALSALOR.AccessPoint.BusinessObjects
{
    public class RateResp : BaseResponse
    {
        public LabellessReturnDtls LabellessReturnDetails { get; set; }

    }
}
