/*
 * An amount plus a unit: Value keeps the amount as text, and UnitOfMeasurement points to a
 * separate UnitOfMeasurementType. Arithmetic needs the string parsed first, since for example
 * "2.5" stays the string "2.5".
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{

    public class VolumeType
    {

        private UnitOfMeasurementType unitOfMeasurementField;

        private string valueField;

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
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
