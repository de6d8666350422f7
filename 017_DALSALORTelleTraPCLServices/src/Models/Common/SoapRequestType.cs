using System.Xml.Serialization;

namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    using Locator4505Messages = DALSALOR.TelleTra.PCL.Services.Models.Locator;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SoapRequestType
    {
        // Xml Type structure of Dalsalor WSDL => .dlls
        [System.Xml.Serialization.XmlElementAttribute()]
        public Locator4505Messages.TransactionReference TransactionReference
        {
            get;
            set;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestAction
        {
            get;
            set;
        }

        /// <summary>
        /// A Request from within the Request
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string RequestOption
        {
            get;
            set;
        }
    }
}
