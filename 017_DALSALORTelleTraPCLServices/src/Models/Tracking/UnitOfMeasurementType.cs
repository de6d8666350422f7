/*
 * Pairs a Code with a Description string, each stored in its own field without checks. It serves
 * as the unit part of both VolumeType and WeightType in this namespace.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class UnitOfMeasurementType
    {
        private string codeField;
        private string descriptionField;

        /// <remarks/>
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        /// <remarks/>
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
    }
}
