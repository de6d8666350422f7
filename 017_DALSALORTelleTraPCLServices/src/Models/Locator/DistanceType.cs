using UnitOfMeasurementType = DALSALOR.TelleTra.PCL.Services.Models.Tracking.UnitOfMeasurementType;
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
   /// <summary>
   /// Translates to proxy client of DistanceType
   /// </summary>
    public class DistanceType
    {
        /// <remarks/>
        public string Value { get; set; }
        /// <remarks/>
        public UnitOfMeasurementType UnitOfMeasurement { get; set; }
    }

}
