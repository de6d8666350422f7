/*
 * Describes one quick link entry: a key, the text to show, its address and a flag string.
 */
using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Profile
{
    public class QuickLinkType
    {
        private string keyField;

        private string linkTextField;

        private string urlField;

        private string isDalsalorLinkField;

        /// <summary>
        /// Key is kept as a plain string; nothing here enforces that it is unique across the
        /// QuickLink list.
        /// </summary>
        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }

        public string LinkText
        {
            get
            {
                return this.linkTextField;
            }
            set
            {
                this.linkTextField = value;
            }
        }

        public string Url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                this.urlField = value;
            }
        }

        /// <summary>
        /// The flag is a string, not a bool, so it keeps whatever text the reply sends, and callers
        /// must compare that text themselves.
        /// </summary>
        public string IsDalsalorLink
        {
            get
            {
                return this.isDalsalorLinkField;
            }
            set
            {
                this.isDalsalorLinkField = value;
            }
        }
    }
}
