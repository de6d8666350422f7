/*
 * Same shape as VolumeType, with the amount in a string property named Weight beside a
 * UnitOfMeasurementType. Nothing parses the number or ties it to the unit, so both must be read
 * together.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{

    public class WeightType
    {

        private UnitOfMeasurementType unitOfMeasurementField;

        private string weightField;

        /// <remarks/>
        public UnitOfMeasurementType UnitOfMeasurement
        {
            get
            {
                return this.unitOfMeasurementField;
            }
            set
            {
                this.unitOfMeasurementField = value;
            }
        }

        /// <remarks/>
        public string Weight
        {
            get
            {
                return this.weightField;
            }
            set
            {
                this.weightField = value;
            }
        }
    }
}
