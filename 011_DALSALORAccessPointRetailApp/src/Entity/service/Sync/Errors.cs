/*
 * Deserializes an error block in the carrier's error XML namespace. Each ErrorDetail child element
 * becomes one entry of the ErrorDetail array, with no wrapping element, and is stored in a plain
 * backing field.
 */
namespace DALSALOR.AccessPoint.RetailApp.Entity.service.Sync
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.parcelcarrier.example/XMLSchema/XOLTWS/Error/v1.1")]
    public class Errors
    {

        private ErrorDetailType[] errorDetailField;

        [System.Xml.Serialization.XmlElementAttribute("ErrorDetail")]
        public ErrorDetailType[] ErrorDetail
        {
            get
            {
                return this.errorDetailField;
            }
            set
            {
                this.errorDetailField = value;
            }
        }
    }
}
