/*
 * Holds a single sort type string, written as an unqualified XML element. The value passes through
 * unchanged and is null until set.
 */
namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
    public partial class SortCriteriaType
    {

        private string sortTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SortType
        {
            get
            {
                return this.sortTypeField;
            }
            set
            {
                this.sortTypeField = value;
            }
        }
    }
}
