/*
 * Describes a document by a type, a content string and a format. Type and Format are both
 * CommonCodeDescriptionType values that stay null until set.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Tracking
{
    public class DocumentType
    {

        private CommonCodeDescriptionType typeField;

        private string contentField;

        private CommonCodeDescriptionType formatField;

        public CommonCodeDescriptionType Type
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

        /// <summary>
        /// Content is a single string; nothing here decodes it or checks it against Format.
        /// </summary>
        public string Content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }

        public CommonCodeDescriptionType Format
        {
            get
            {
                return this.formatField;
            }
            set
            {
                this.formatField = value;
            }
        }
    }
}
