/*
 * Holds the transaction reference that both the locator Request and Response1 types carry: a
 * customer context, an Xpci version and a tool version. All three are strings written as
 * unqualified XML elements.
 */
using DALSALOR.TelleTra.PCL.Services.Constant;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class TransactionReference
    {

        private string customerContextField;

        private string xpciVersionField;

        private string toolVersionField;

        /// <summary>
        /// Customer context is stored as given. Nothing here limits its length or content, and a
        /// null value stays null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CustomerContext
        {
            get
            {
                return this.customerContextField;
            }
            set
            {
                this.customerContextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string XpciVersion
        {
            get
            {
                return this.xpciVersionField;
            }
            set
            {
                this.xpciVersionField = value;
            }
        }

        /// <summary>
        /// Both version values are kept as text, so no comparison or format check happens here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ToolVersion
        {
            get
            {
                return this.toolVersionField;
            }
            set
            {
                this.toolVersionField = value;
            }
        }
    }
}
