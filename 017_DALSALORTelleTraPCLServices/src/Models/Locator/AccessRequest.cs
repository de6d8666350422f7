using Resources = DALSALOR.TelleTra.PCL.Resources;

namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
   /// <summary>
   /// Traslates to proxy client of AccessRequest
   /// </summary>
    public class AccessRequest
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AccessLicenseNumber { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UserId { get; set; } = Resources.Constants.WebServiceConstants.ACCESS_REQUEST_USERID;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Password { get; set; } = Resources.Constants.WebServiceConstants.ACCESS_REQUEST_PASSWORD;
    }
}
