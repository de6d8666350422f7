/*
 * Wraps one DistanceType value behind a plain get and set property; the wrapped value is unset
 * until assigned.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class TotalDistanceType
    {
        private DistanceType distanceField;

        public DistanceType Distance
        {
            get
            {
                return this.distanceField;
            }
            set
            {
                this.distanceField = value;
            }
        }
    }
}
