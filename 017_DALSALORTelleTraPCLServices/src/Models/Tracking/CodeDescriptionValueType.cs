/*
 * Holds a code, its description and a value as three strings. The properties store and return
 * their fields with no checks, so any of them may be null, and nothing here ties Description or
 * Value to Code.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class CodeDescriptionValueType
    {

        private string codeField;

        private string descriptionField;

        private string valueField;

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
