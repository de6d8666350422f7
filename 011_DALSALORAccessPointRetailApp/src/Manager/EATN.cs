/*
 * Entity model that carries a package identifier and inherits its shared fields from BaseModel.
 */
using DALSALOR.AccessPoint.RetailApp.Entity;

namespace DALSALOR.AccessPoint.RetailApp.Manager
{
    public class EATN : BaseModel
    {
        public string EATNPackageId { get; set; }
    }
}
