namespace DALSALOR.TelleTra.PCL.Services.Models.Locator
{
   /// <summary>
   /// Translates to proxy client of CodeType
   /// </summary>
    public class CodeType
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Code { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description { get; set; }
    }
}
