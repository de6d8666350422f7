/*
 * Holds one segment of special instruction text as a plain string, null until assigned.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class SpecialInstructionsType
    {

        private string segmentField;

        public string Segment
        {
            get
            {
                return this.segmentField;
            }
            set
            {
                this.segmentField = value;
            }
        }
    }
}
