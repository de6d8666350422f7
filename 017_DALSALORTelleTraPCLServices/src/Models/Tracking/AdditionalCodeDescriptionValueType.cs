/*
 * A code, description and value triple of strings that ActivityType uses for its additional
 * attributes. Each property simply reads or writes its private field.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class AdditionalCodeDescriptionValueType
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

        /// <summary>
        /// Kept as a string whatever the code implies; no conversion is done here.
        /// </summary>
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
