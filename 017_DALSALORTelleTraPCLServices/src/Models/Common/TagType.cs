/*
 * Describes a tag by ID, classification code and description, each a string property over a
 * backing field with no checks.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    /// <remarks/>
    public class TagType
    {
        /// <summary>
        /// All three fields start null, and the setters accept any value, including empty strings,
        /// so a tag with only an ID is allowed here.
        /// </summary>
        private string tagIDField;
        private string tagClassificationCodeField;
        private string tagDescriptionField;

        /// <remarks/>
        public string TagID
        {
            get
            {
                return this.tagIDField;
            }
            set
            {
                this.tagIDField = value;
            }
        }

        /// <remarks/>
        public string TagClassificationCode
        {
            get
            {
                return this.tagClassificationCodeField;
            }
            set
            {
                this.tagClassificationCodeField = value;
            }
        }

        /// <remarks/>
        public string TagDescription
        {
            get
            {
                return this.tagDescriptionField;
            }
            set
            {
                this.tagDescriptionField = value;
            }
        }
    }
}
