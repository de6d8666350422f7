/*
 * Receives the result of the access check: the shared response header, an indicator string and a
 * list of disclaimer texts. A separate Ext class wraps this response under a WebServiceResponseExt
 * base so it can travel in that wrapper shape.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DALSALOR.TelleTra.PCL.Services.Models.Common;
using DALSALOR.TelleTra.PCL.Services.Models.Response;
using DALSALOR.TelleTra.PCL.Services.Utilities;

namespace DALSALOR.TelleTra.PCL.Services.Models.Enrollment
{
    using Newtonsoft.Json;

    /// <remarks/>
    public partial class CheckUserMCAccessResponse
    {
        private ResponseType responseField;

        /// <summary>
        /// The indicator is kept as raw text, and callers decide which values grant access.
        /// </summary>
        private string accessMyChoiceIndicatorField;

        /// <summary>
        /// In XML the disclaimers are read from repeated Disclaimer elements with no wrapper. In
        /// JSON they pass through JsonWebServiceResponseConvert.
        /// </summary>
        private List<string> disclaimerField;

        /// <remarks/>
        [XmlElementAttribute(Namespace = "http://www.dalsalor.com/XMLSchema/XOLTWS/Common/v1.0")]
        public ResponseType Response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }

        }
        /// <remarks/>
        public string AccessMyChoiceIndicator
        {
            get
            {
                return this.accessMyChoiceIndicatorField;
            }
            set
            {
                this.accessMyChoiceIndicatorField = value;
            }
        }

        /// <remarks/>
        [XmlElement("Disclaimer")]
        [JsonConverterAttribute(typeof(JsonWebServiceResponseConvert<string>))]
        public List<string> Disclaimer
        {
            get
            {
                return this.disclaimerField;
            }
            set
            {
                this.disclaimerField = value;
            }
        }
    }

    public class CheckUserMCAccessResponseExt : WebServiceResponseExt
    {
        /// <summary>
        /// The lower-case member name is the name serializers use by default, so renaming it
        /// changes the name written in JSON.
        /// </summary>
        public CheckUserMCAccessResponse checkUserMCAccessResponse { get; set; }
    }
}
