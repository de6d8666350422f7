/*
 * Pairs a Type string with a Value string, each behind a backing field with no checks, so either
 * may be null or any text; both serialize under their property names.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.DCO
{
    public class EligibilityValueType
    {
        private string typeField;
        private string valueField;
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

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
