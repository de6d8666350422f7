/*
 * Holds an origin port name string and its estimated departure as a DateTimeType value.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class OriginPortDetailType
    {
        #region Property OriginPort
        public string OriginPort { get; set; }
        #endregion Property OriginPort

        #region Property EstimatedDeparture
        public DateTimeType EstimatedDeparture { get; set; }
        #endregion Property EstimatedDeparture
    }
}
