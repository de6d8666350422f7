namespace DALSALOR.TelleTra.PCL.Services.Models.Common
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using DALSALOR.TelleTra.Common;


    /// <summary>
    /// Error detail for all SOAP requests (NOT JSON)
    /// </summary>
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    [System.Xml.Serialization.XmlRootAttribute("Fault", Namespace = "http://schemas.xmlsoap.org/soap/envelope/", IsNullable = true)]
    public class SoapFault
    {
        /// <summary>
        /// New instance
        /// </summary>
        public SoapFault()
        {
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("faultcode", Namespace="")]
        public string FaultCode {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("faultstring", Namespace="")]
        public string FaultString {
            get;
            set;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("detail", Namespace="")]
        public SoapFaultDetail Detail {
            get;
            set;
        }


        /// <summary>
        /// SOAP Error detail info
        /// </summary>
        [System.Xml.Serialization.XmlRoot(IsNullable = false)]
        public class SoapFaultDetail
        {
            /// <summary>
            /// Errors wrapper
            /// </summary>
            [XmlIgnore]
            public SoapErrors Errors
            {
                get
                {
                    return InnerErrors ?? InnerErrorsLogin;
                }
            }


            /// <remarks/>
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.Xml.Serialization.XmlElementAttribute("Errors", Namespace="http://www.parcelcarrier.example/schema/xpci/1.0/error")]
            public SoapErrors InnerErrors
            {
                get;
                set;
            }

            /// <summary>
            /// Errors wrapper
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.Xml.Serialization.XmlElementAttribute("Errors", Namespace = "http://www.parcelcarrier.example/XMLSchema/XOLTWS/Error/v1.1")]
            public SoapErrors InnerErrorsLogin
            {
                get;
                set;
            }
        }
    }
}
