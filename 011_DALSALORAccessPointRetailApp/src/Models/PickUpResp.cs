namespace DALSALOR.AccessPoint.RetailApp.Models
{
    using System.Collections.Generic;
    using DALSALOR.AccessPoint.RetailApp.Entity;
    using DALSALOR.AccessPoint.RetailApp.Entity.service.Sync;
    using DALSALOR.AccessPoint.RetailApp.Utils;

    /// <summary>
    /// Result of submitting pickup packages: success, or the package and the EPRA failure that
    /// stopped it.
    /// </summary>
    public class PickUpResp : BaseResponse
    {
        public EPRAException EPRAException { get; set; }

        public CPPackageData Package { get; set; }

        public MyChoiceEnrollmentDtls MyChoiceEnrollment { get; set; }
    }
}
