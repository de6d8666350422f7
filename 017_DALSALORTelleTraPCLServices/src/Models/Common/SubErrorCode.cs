/*
 * Holds one sub-error as a code and a description, both plain strings with no validation, exposed
 * through get/set properties over backing fields.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.PCL.Services.Utilities;

    /// <remarks/>
    public class SubErrorCode
    {

        /// <summary>
        /// Both fields start null, and nothing here ties a code to its description.
        /// </summary>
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
